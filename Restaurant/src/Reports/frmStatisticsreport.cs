/*
 * Builds an item sales statistics report for a chosen date range, an optional outlet and an
 * optional category, group or kitchen range, then passes it to a Crystal Reports viewer. Load sets
 * the default dates, applies the rights and the report date lock, shows one option panel according
 * to the operation type, fills the outlet list and paints the buttons. The option handlers show
 * and relabel the range panel, and the from/to buttons fill the range boxes from lookup help. The
 * OK click picks a SQL text from the options, binds its parameters, folds the transaction lines
 * into one row per item, then picks one of four report classes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
namespace Restaurant.Reports
{
    public partial class frmStatisticsreport : Form
    {
        /// <summary>
        /// Builds the controls and wires their events. The setup that needs the database and the
        /// global settings happens later, in the Load handler.
        /// </summary>
        public frmStatisticsreport()
        {
            InitializeComponent();
        }
     
        /// <summary>
        /// Closes the form at once. The Escape key, by contrast, asks for confirmation first.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Repaints the whole client area as a gradient between two form colours supplied by
        /// global.objmain, at a 90 degree angle, on every Paint event.
        /// </summary>
        private void frmStatisticsreport_Paint(object sender, PaintEventArgs e)
        {
            // Any exception raised while reading the colours or painting is swallowed, so a
            // failure leaves the default background instead of showing an error on every repaint.
            try
            {
                //define the control size as client rectangle
                using (LinearGradientBrush LGB = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0f))
                {
                    e.Graphics.FillRectangle(LGB, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws each button's background once into a bitmap. OK gets a vertical gradient between
        /// the two global button colours; Close gets a red to dark red gradient with white text.
        /// </summary>
        private void ColorButton()
        {
            // Both bitmaps take their size from btnclose. OK and Close share the same 107 by 44
            // size in the layout, so the OK image matches its button only while the two sizes stay
            // equal.
            Bitmap GreenButton = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(GreenButton))
            {
                //define rectangle
                System.Drawing.Rectangle mre = new System.Drawing.Rectangle(0, 0, GreenButton.Width, GreenButton.Height);
                //create linear gradient brush
                using (LinearGradientBrush LGB = new LinearGradientBrush(mre, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    //fill the rectangle
                    g.FillRectangle(LGB, mre);

                }
            }
            // The bitmap stays in use as the button's background after the using block ends,
            // because that block releases only the Graphics drawing surface.
            btnok.BackgroundImage = GreenButton;
            // The text colour also comes from global settings, and pairs with the gradient colours
            // read above.
            btnok.ForeColor = global.objmain.Get_btnForecolor();
            //change the color of button
            Bitmap RedButton = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(RedButton))
            {
                //define rectangle
                System.Drawing.Rectangle mre = new System.Drawing.Rectangle(0, 0, RedButton.Width, RedButton.Height);
                //create linear gradient brush
                using (LinearGradientBrush LGB = new LinearGradientBrush(mre, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    //fill the rectangle
                    g.FillRectangle(LGB, mre);

                }
            }
            //Set back ground color as red
            btnclose.BackgroundImage = RedButton;

            //change the color of font as white
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Prepares the form. The steps run in this order: default dates, the rights lock, the
        /// option panel for the operation type, the outlet list, the date lock, and finally the
        /// button colours.
        /// </summary>
        private void frmStatisticsreport_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            //Set Dafault From and To Dates
            dateTimePicker1.Value = new DateTime(Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year, Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month, 1);

            // Sets the default range from day 1 of the system date's month to the system date
            // itself. For example, a system date on the 17th gives the 1st through the 17th of
            // that month.
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();
            //' Active object for Admin Rights

            if (global.objmain.Get_AdminRights() == false)
            {
                // A non-admin user without this right gets both pickers disabled, and the from
                // date is set equal to the to date, so the report covers only the system date.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "RD", "S", "AD") == false)
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            //Retail Property
            if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G")
            {
                // Operation type O or G shows the retail panel and relabels the Kitchen option as
                // Genre. Type P shows the medical panel. Any other value shows the restaurant
                // panel. The three panels sit at the same spot, and only one is made visible.
                panelretail.Visible = true;
                optKitchen.Text = "Genre Wise";
            }
            //Medical Property
            else if (global.objmain.Get_OperationType() == "P")
            {
                panelMedical.Visible = true;
                optKitchen.Text = "Genre Wise";
            }
            //Restaurant Property
            else
            {
                panelrest.Visible = true;
            }

            //Point of Sales
            SqlDataAdapter adapter = new SqlDataAdapter("select ID,POS_DESC from POS_POS_MST order by ID", global.conn);
            DataTable table = new DataTable();
            adapter.Fill(table);
            // Binds the outlet list with POS_DESC as the shown text and ID as the value; btnok
            // later reads SelectedValue as the @pos parameter.
            cbopos.DataSource = table;
            cbopos.DisplayMember = "POS_DESC";
            cbopos.ValueMember = "ID";
            // Emptying the text leaves no outlet chosen. btnok reads an empty combo text as a
            // request for all outlets.
            cbopos.Text = "";

            //Check Admin Rights
            if (global.objmain.Get_AdminRights() == false)
            {
                //Verify Report Date Locked
                if (global.ReportDateLock == true)
                {
                    // A second lock for non-admins, driven by global.ReportDateLock. It has the
                    // same effect as the rights check above, and either check alone is enough to
                    // pin the report to the system date.
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // Runs last, after InitializeComponent has already fixed the button sizes the bitmaps
            // copy.
            ColorButton();
        }

        /// <summary>
        /// Shows the range panel labelled for sub categories. With this option checked, btnfrom and
        /// btnto look values up in POS_CAT_MST, and btnok filters items on CATID.
        /// </summary>
        private void optCategory_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
            lblFrom.Text = "From Sub Category";
            lblTo.Text = "To Sub Category";
        }

        /// <summary>
        /// Shows the range panel labelled for categories. With this option checked, the lookups use
        /// POS_GROUP_MST, and btnok filters on the GrpID of each item's category.
        /// </summary>
        private void optGroup_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
            lblFrom.Text = "From Category";
            lblTo.Text = "To Category";
        }

        /// <summary>
        /// The panel labels follow the same operation type test as Load, Genre for O or G and
        /// kitchen otherwise. In either case the lookups use POS_KIT_MST and btnok filters items on
        /// KITID.
        /// </summary>
        private void optKitchen_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
            if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G")
            {
                lblFrom.Text = "From Genre";
                lblTo.Text = "To Genre";
            }
            else
            {
                lblFrom.Text = "From kitchen";
                lblTo.Text = "To Kitchen";
            }
        }

        /// <summary>
        /// "All" hides the range panel and empties the range boxes.
        /// </summary>
        private void optall_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when All is checked and when it is unchecked, so the panel
            // is hidden on either change. The range boxes are emptied only when All becomes
            // checked, which leaves btnok's All branch with an empty txtfrom.
            panel2.Visible = false;
            if (optall.Checked == true)
            {
                txtfrom.Text = "";
                txtto.Text = "";
            }
        }

        /// <summary>
        /// Picks the lookup table according to the checked option and puts the returned string into
        /// txtfrom. When All is checked, none of the three tests passes and txtfrom is left
        /// unchanged.
        /// </summary>
        private void btnfrom_Click(object sender, EventArgs e)
        {
            if (optCategory.Checked == true)
                txtfrom.Text = global.objmain.Help_TwoColumn("POS_CAT_MST", "ID", "CAT_DESC", "Category ID", "Category Description", "Category Help", 100, 100, "");
            else if (optGroup.Checked == true)
                txtfrom.Text = global.objmain.Help_TwoColumn("POS_GROUP_MST", "ID", "GRP_DESC", "Group ID", "Group Description", "Group Help", 100, 100, "");
            else if (optKitchen.Checked == true)
            {
                txtfrom.Text = global.objmain.Help_TwoColumn("POS_KIT_MST", "ID", "KIT_DESC", "Kitchen ID", "Kitchen Description", "Kitchen Help", 100, 100, "");
            }
        }

        /// <summary>
        /// Mirrors btnfrom_Click for the upper bound, so txtto is filled from the same table as
        /// txtfrom; only the column caption shown for groups differs.
        /// </summary>
        private void btnto_Click(object sender, EventArgs e)
        {
            if (optCategory.Checked == true)
                txtto.Text = global.objmain.Help_TwoColumn("POS_CAT_MST", "ID", "CAT_DESC", "Category ID", "Category Description", "Category Help", 100, 100, "");
            else if (optGroup.Checked == true)
                txtto.Text = global.objmain.Help_TwoColumn("POS_GROUP_MST", "ID", "GRP_DESC", "Group Code", "Group Description", "Group Help", 100, 100, "");
            else if (optKitchen.Checked == true)
            {
                txtto.Text = global.objmain.Help_TwoColumn("POS_KIT_MST", "ID", "KIT_DESC", "Kitchen ID", "Kitchen Description", "Kitchen Help", 100, 100, "");
            }
        }
        /// <summary>
        /// Returns the POS_DESC of one outlet ID through a parameterised scalar query on the shared
        /// global connection. btnok calls it once for each distinct item it adds.
        /// </summary>
        private string findposname(string code)
        {
            SqlCommand cmdposname = new SqlCommand();
            cmdposname.CommandText = "Select POS_DESC from POS_POS_MST where ID=@code";
            cmdposname.Parameters.AddWithValue("@code", code);
            cmdposname.Connection = global.conn;
            // ExecuteScalar returns the first column of the first row, and that value is turned
            // into the returned text.
            string posname = cmdposname.ExecuteScalar().ToString();
            return posname;
        }

        /// <summary>
        /// Builds and shows the report. A chain of option tests picks one SQL text and its
        /// parameters are bound. The result lines are then folded into dt, one row per item code,
        /// with sale and Comp totals. One of four report classes is chosen from the top/bottom and
        /// quantity/amount options, and it receives dt plus the company details. Any exception on
        /// the way is shown as a message box.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the wait cursor while the queries and the report build run. It is set back
                // at the end of the try block.
                Cursor.Current = Cursors.WaitCursor;

                ////Define Data Set..............
                DataTable dt = new DataTable("ItemSalesReport");
                dt.Clear();
                dt.Columns.Add("Property", typeof(string));
                dt.Columns.Add("POS", typeof(string));
                dt.Columns.Add("ItemCode", typeof(string));
                dt.Columns.Add("ItemName", typeof(string));
                dt.Columns.Add("SaleQty", typeof(Double));
                dt.Columns.Add("SaleValue", typeof(Double));
                dt.Columns.Add("CompQty", typeof(Double));
                dt.Columns.Add("CompValue", typeof(Double));
                dt.Columns.Add("groupvalue", typeof(string));
                DataRow drow;


                // Placeholder that is always replaced by one of the four report classes further
                // down.
                ReportDocument cryRpt = new ReportDocument();
                DataSet ds = new DataSet();
                // An empty adapter whose SelectCommand stays null unless a branch below assigns a
                // query. In that case the parameter step is skipped and Fill throws, and the catch
                // turns that into a message box.
                SqlDataAdapter cmd = new SqlDataAdapter();
                // In the All branch, each combination of item range present or not, top or bottom,
                // quantity or amount, and outlet chosen or not has its own SQL text. Every text
                // joins item lines (a) to order headers (b) on POSID, ORDER_NO, Property_ID and
                // dt, limits both to the date range and the property, leaves out status C, and
                // takes ITEM_DESC from the item master (c).
                if (optall.Checked == true)//--Both Category And Kitchen
                {
                    //------------------&& Ktichen And Category---------------------//
                    if (txtfrom.Text == "")
                    {
                        // Top sales sort descending, either by the line quantity or by amt, where
                        // amt is ITEM_QTY*ITEM_RATE-ITEM_DISC. For example, a line with quantity
                        // 3, rate 50 and discount 10 gives an amt of 140.
                        if (opttopsales.Checked == true) //----------------------------Top Sales-------------------------18-07-2014 Pm
                        {
                            if (optqty.Checked == true)
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property order by a.ITEM_QTY desc", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos order by a.ITEM_QTY desc", global.conn);
                            }
                            else
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_Data a,POS_ORDER_TRN_DATA b ,POS_ITEM_MST c where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property order by amt desc ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_Data a,POS_ORDER_TRN_DATA b ,POS_ITEM_MST c where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos order by amt desc ", global.conn);
                            }
                        }
                        else//--------------------------------------Bottom Sales--------------------------//
                        {
                            // Bottom sales use the same texts but sort ascending, so the smallest
                            // lines come first.
                            if (optqty.Checked == true)
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where a.ITEMID=c.ID and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property order by a.ITEM_QTY ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos order by a.ITEM_QTY ", global.conn);
                            }
                            else//-------------------------Amount------------------//
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property order by amt ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos order by amt ", global.conn);
                            }
                        }
                    }
                    else//---------------And Not Between Ktichen And Category----------------//
                    {
                        // With text in txtfrom, item IDs are compared directly with the range. An
                        // ID equal to @from is excluded, and an ID equal to @to is included.
                        if (opttopsales.Checked == true) //----------------------------Top Sales------------------ 18-07-2014
                        {
                            if (optqty.Checked == true)
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  a.itemID>@from and a.itemID<=@to and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property  order by a.ITEM_QTY desc ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b ,POS_ITEM_MST c where  a.ITEMID=c.ID and  a.itemID>@from and a.itemID<=@to and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos  order by a.ITEM_QTY desc ", global.conn);
                            }
                            else//-------------------------Amount------------------//
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where a.ITEMID=c.ID and a.ITEMID>@from and a.ITEMID<=@to and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property order by amt desc ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM RERP_ITEM_TRN_ALL a,RERP_ORDER_TRN_ALL b, POS_ITEM_MST c  where  a.ITEMID=c.ID and a.ITEMID>@from and a.ITEMID<=@to and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos order by amt desc ", global.conn);
                            }
                        }
                        else//-------------------------Bottom Sales-------------------//
                        {
                            if (optqty.Checked == true)
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSid,a.itemid,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_Data a,POS_ORDER_TRN_DATA b, pos_Item_mst c where a.Itemid=c.Id and   a.Itemid>@from and a.Itemid<=@to and b.sts<>'C' and  a.POSid=b.POSid and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property  order by a.ITEM_QTY ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSid,a.itemid,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_Data a,pos_ORDER_TRN_data b, pos_Item_mst c  where  a.Itemid=c.Id and   a.Itemid>@from and a.Itemid<=@to and b.sts<>'C' and  a.POSid=b.POSid and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.posid=@pos order by a.ITEM_QTY ", global.conn);
                            }
                            else//-------------------------Amount------------------//
                            {
                                if (cbopos.Text == "")
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSid,a.itemid,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM pos_ITEM_TRN_data a,pos_ORDER_TRN_data b, pos_item_mst c where a.itemid=c.id and a.itemid>@from and a.itemid<=@to and b.sts<>'C' and  a.POSid=b.POSid and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property order by amt ", global.conn);
                                else
                                    cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSid,a.itemid,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM RERP_ITEM_TRN_ALL a,RERP_ORDER_TRN_ALL b, pos_item_mst c where  a.itemid=c.id and  a.itemid>@from and a.itemid<=@to and b.sts<>'C' and  a.POSid=b.POSid and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSid=@pos order by amt ", global.conn);
                            }
                        }
                    }
                }

                //###################-----------------Group Wise Sales--------------------######################
                else if (optGroup.Checked == true)
                {
                    // The group branch has no ORDER BY. A range keeps the items whose category
                    // (CATID) has a GrpID between @from and @to, with both ends included.
                    if (txtfrom.Text == "")
                        if (cbopos.Text == "")
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSid,a.ITEMid,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_Data a,Pos_ORDER_TRN_Data b, Pos_item_Mst c where a.ItemID=c.ID and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property ", global.conn);
                        else
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMid,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM Pos_ITEM_TRN_Data a,Pos_ORDER_TRN_Data b, Pos_item_Mst c  where  a.ItemID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos", global.conn);
                    else
                        if (cbopos.Text == "")
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts<>'C' and   a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property  and ITEMID in(Select ID from POS_Item_Mst where CATID in(select ID from POS_CAT_MST where GrpID>=@from and GrpID<=@to))  ", global.conn);
                        else
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where  a.ITEMID=c.ID and   b.sts<>'C' and   a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos  and ITEMID in(Select ID from RERP_Item_Mst where CATID in(select ID from POS_CAT_MST where GrpID>=@from and GrpID<=@to)) ", global.conn);
                }

                //--------------------------Category Wise---------------------------------------//

                else if (optCategory.Checked == true)
                {
                    // The category branch keeps the items whose CATID lies between @from and @to,
                    // with both ends included, and it has no ORDER BY.
                    if (txtfrom.Text == "")
                        if (cbopos.Text == "")
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where a.ITEMID=c.ID and   b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property ", global.conn);
                        else
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c  where  a.ITEMID=c.ID and    b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos ", global.conn);

                    else
                        if (cbopos.Text == "")
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c  where  a.ITEMID=c.ID and   b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property  and ItemID in(Select ID from POS_Item_Mst where CATID >=@from and CATID<=@to)  ", global.conn);
                        else
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c  where  a.ITEMID=c.ID and    b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos  and ITEMID in(Select ID from POS_Item_Mst where CATID >=@from and CATID<=@to) ", global.conn);

                }
                else if (optKitchen.Checked == true)
                {
                    // The kitchen branch keeps the items whose KITID lies between @from and @to,
                    // with both ends included, and it has no ORDER BY.
                    if (txtfrom.Text == "")
                        if (cbopos.Text == "")
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property ", global.conn);
                        else
                            cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b, POS_ITEM_MST c where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos", global.conn);
                    else if (cbopos.Text == "")
                        cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts<>'C' and a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property  and ITEMID in(Select ID from POS_Item_Mst where KITID >=@from and KITID<=@to) ", global.conn);
                    else
                        cmd = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_DISC as amt,b.STS FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where  a.ITEMID=c.ID and   b.sts<>'C' and a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdate and a.dt<=@todate and b.dt>=@fromdate and b.dt<=@todate and b.sts not in('C') and a.Property_ID=@property and a.POSID=@pos  and ITEMID in(Select ID from RERP_Item_Mst where KITID >=@from and KITID<=@to) ", global.conn);
                }
                // Parameters are bound only when a branch set a query. Every text uses the date
                // and property parameters.
                if (cmd.SelectCommand != null)
                {
                    // Dates are sent as text in year/month/day form, which the server converts
                    // when comparing them with dt.
                    cmd.SelectCommand.Parameters.AddWithValue("@fromdate", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    cmd.SelectCommand.Parameters.AddWithValue("@todate", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                    cmd.SelectCommand.Parameters.AddWithValue("@property", global.objmain.Get_PropertyId().ToString());
                    // @from and @to are added every time, even when the chosen text does not
                    // reference them; they are then empty strings.
                    cmd.SelectCommand.Parameters.AddWithValue("@from", txtfrom.Text);
                    cmd.SelectCommand.Parameters.AddWithValue("@to", txtto.Text);
                    // This uses the same empty-text test that chose between the outlet and
                    // non-outlet texts, so @pos is bound only when the text references it.
                    if (cbopos.Text != "")
                        cmd.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());
                }
                // Fill places the query result in ds.Tables[0], which the loop below reads.
                cmd.Fill(ds);
                // Folds the result lines into dt, so each item code ends up in a single row
                // whatever the number of its lines.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // SingleOrDefault cannot find two matches, because a row is only added after a
                    // failed lookup. The search scans all of dt for every result line.
                    DataRow searchdr = dt.AsEnumerable().SingleOrDefault(r => r.Field<string>("ItemCode") == dr["ITEMID"].ToString());
                    if (searchdr == null)
                    {
                        drow = dt.NewRow();
                        drow["Property"] = dr["Property_ID"].ToString();
                        drow["ItemCode"] = dr["ITEMID"].ToString();
                        drow["ItemName"] = dr["ITEM_DESC"].ToString();
                        // The outlet name is taken from the first line met for the item. Later
                        // lines of the same item only add to the totals, even when they come from
                        // another outlet.
                        drow["POS"] = findposname(dr["POSID"].ToString());
                        // Lines whose status is Q go into the Comp columns; every other status
                        // counts as a sale.
                        if (dr["Sts"].ToString() == "Q")
                        {
                            drow["SaleQty"] = 0;
                            drow["SaleValue"] = 0;
                            drow["CompQty"] = Convert.ToDouble(dr["ITEM_QTY"].ToString());
                            drow["CompValue"] = Convert.ToDouble(dr["amt"].ToString());
                        }
                        else
                        {
                            drow["SaleQty"] = Convert.ToDouble(dr["ITEM_QTY"].ToString());
                            drow["SaleValue"] = Convert.ToDouble(dr["amt"].ToString());
                            drow["CompQty"] = 0;
                            drow["CompValue"] = 0;
                        }
                        // This report always leaves groupvalue empty.
                        drow["groupvalue"] = "";
                        dt.Rows.Add(drow);
                    }
                    else
                    {
                        // Adds the line to the running totals. For example, sale lines of 2 and 3
                        // plus one Q line of 1 give SaleQty 5 and CompQty 1.
                        if (dr["Sts"].ToString() == "Q")
                        {
                            searchdr["CompQty"] = Convert.ToDouble(searchdr["CompQty"]) + Convert.ToDouble(dr["ITEM_QTY"].ToString());
                            searchdr["CompValue"] = Convert.ToDouble(searchdr["CompValue"]) + Convert.ToDouble(dr["amt"].ToString());
                        }
                        else
                        {
                            searchdr["SaleQty"] = Convert.ToDouble(searchdr["SaleQty"]) + Convert.ToDouble(dr["ITEM_QTY"].ToString());
                            searchdr["SaleValue"] = Convert.ToDouble(searchdr["SaleValue"]) + Convert.ToDouble(dr["amt"].ToString());
                        }
                    }
                }
                // Rows in dt appear in the order each item first shows up in the result, which
                // follows the SQL ordering when the All branch chose one. Top or bottom picks the
                // fast or slow report class, and optqty picks quantity or amount.
                if (opttopsales.Checked == true)
                {
                    if (optqty.Checked == true)
                    {
                        cryRpt = new RERP_ITEM_SALES_FMQ();
                        cryRpt.SetDataSource(dt);
                        // The header formula text is wrapped in single quotes so that the report
                        // reads it as a string literal. Both dates are shown as day/month/year.
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Fast Moving(Quantity) Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                    else
                    {
                        cryRpt = new RERP_ITEM_SALES_FMV();
                        cryRpt.SetDataSource(dt);
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Fast Moving(Amount) Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                }
                else
                {
                    if (optqty.Checked == true)
                    {
                        cryRpt = new RERP_ITEM_SALES_SMQ();
                        cryRpt.SetDataSource(dt);
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Slow Moving(Quantity) Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                    else
                    {
                        cryRpt = new RERP_ITEM_SALES_SMV();
                        cryRpt.SetDataSource(dt);
                        cryRpt.DataDefinition.FormulaFields["header"].Text = "'Slow Moving(Amount) Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                }

                // Reads the company name and address lines from POS_COMP for the report heading.
                cmd = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds = new DataSet();
                cmd.Fill(ds);
                // Gives the company data to the first subreport, so each of the four report
                // classes must contain at least one subreport.
                cryRpt.Subreports[0].SetDataSource(ds.Tables[0]);
                // Hands the finished report to the shared viewer in global.objmain.
                global.objmain.showReportViewer(cryRpt);

                // Reached only when every step succeeded. On an exception the catch shows just the
                // message text.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cbopropertyId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmStatisticsreport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. Because the form has KeyPreview set, this works from any
            // focused control, and the form closes only after a Yes answer.
            if (e.KeyChar == 27)
            {
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    this.Close();
            }
        }

        private void frmStatisticsreport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, again through KeyPreview. When
            // GetNextControl returns null, focus stays where it is.
            if (e.KeyCode == Keys.Return)
            {
                Control c = GetNextControl(this.ActiveControl, true);
                if (c != null)
                    c.Focus();
            }
        }

        private void btnposhelp_Click(object sender, EventArgs e)
        {
            // Opens lookup help on RERP_POS_MST, limited to the current property ID, and puts the
            // returned string into the outlet combo text. A non-empty text makes btnok choose an
            // outlet query and read SelectedValue for @pos.
            cbopos.Text = global.objmain.Help_TwoColumn("RERP_POS_MST", "POS_DESC", "POS_CODE", "Pos Description", "POS Code", "Point of Sale Help", 100, 700, "Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'");
        }
    }
}
