/*
 * Runs a counter billing screen. An item code, short code or barcode is looked up into the entry
 * boxes and added as a grid line, and each change to the grid reruns showData, which rebuilds the
 * subtotal, discount, per-tax sums and rounded total. The per-tax sums live in the static m_strTax
 * array, which Load sizes and fills from the active tax codes, and they are copied into the
 * dttaxes table that the save sends on. Print Bill and NC Bill turn grid lines into item and
 * variant tables, call the OrderBillSaveNew procedure, then print each KOT and bill number it
 * returns and optionally post stock. Load must run before any line is added, because showData
 * loops over taxcount and m_strTax. Item flags such as open item, decimal qty and discount allowed
 * are fields set by the last lookup and read when the next line is entered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace Restaurant
{
    /// <summary>
    /// Grid cells are read and written by index across this class, in the order given to
    /// Columns.AddRange in InitializeComponent: 0 SN, 1 KOT no, 2 item ID, 3 name, 4 rate, 5 qty, 6
    /// amount, 7 tax structure, 8 remark, 9 ActRate, 10 Disc%, 11 DiscAmt, 12 DiscCode, 13
    /// Disc_Allow, 14 group, 15 Comp_Type, 16 to 19 Tax1 to Tax4, 20 MainItem, 21 ItemType, 22 STS.
    /// Inserting or moving a column shifts every one of these indexes.
    /// </summary>
    public class frmKotGenTA : Form
    {
        //========================================================================
        //DATATABLE USING THROUGH OUT
        DataTable dttaxes;

        //========================================================================

        //========================================================================
        //DECLARE METHOD START
        #region |  METHOD  |

        public static string[,] m_strTax;
        bool bolloyalty = false;
        /// <summary>
        /// Set by Delete Item and cleared once a row is removed. txtSN_Leave reads it to choose
        /// between removing the row with the typed SN and loading that row for modify.
        /// </summary>
        bool bolitemdelete = false;
        bool DiscReason = false;
        bool billsettlement = false;
        /// <summary>
        /// Count of active tax codes, read in Load. It bounds every loop over m_strTax, so it must
        /// equal the array's first dimension. With 0 active taxes the loops never run and no tax is
        /// totalled.
        /// </summary>
        Int32 taxcount = 0;
        /// <summary>
        /// Set by fillitemdetailhd from ITEM_OPEN. Return in the code box reads it to decide
        /// whether name and rate become editable. A blank ITEM_OPEN keeps the value from the
        /// previous item.
        /// </summary>
        bool isopenitem = false;
        /// <summary>
        /// Item_Combo of the last looked-up item. filldatainGrid turns a blank or "N" into "I" and
        /// writes it to cell 21. There "C" also opens the combo part dialog, and the save sends "I"
        /// and "C" as main lines.
        /// </summary>
        string strItemTyp = "";
        /// <summary>
        /// Read only by the qty key filter. When true, a second decimal point in qty is refused.
        /// </summary>
        bool decimalqty = false;
        /// <summary>
        /// Passed to filldatainGrid as the text of the bool, so cell 13 holds "True" or "False".
        /// The discount button applies a group or item discount only to rows whose cell reads
        /// "True".
        /// </summary>
        bool discallow = false;
        /// <summary>
        /// TAXID of the looked-up item. It becomes the tax structure in cell 7, which CalculateTax
        /// reads on every recalculation and which is also checked for inclusive tax lines when the
        /// line is added.
        /// </summary>
        string strtaxtemplate = "";
        /// <summary>
        /// GrpID of the item's category, found in fillitemdetailhd, stored in cell 14 and sent as
        /// Grp. showData declares a local of the same name that does not touch this field.
        /// </summary>
        string itemgroup = "";

        /// <summary>
        /// InitializeComponent has to run first so the boxes exist before the focus-colour handlers
        /// are attached to them.
        /// </summary>
        public frmKotGenTA()
        {
            InitializeComponent();
            // The same Enter and Leave pair goes on ten inputs, so focus shows in FocusColor and
            // leaving sets NormalColor. Both colours are fields near the end of the class.
            txtcodehd.Enter += new System.EventHandler(EnterEvent);
            txtcodehd.Leave += new System.EventHandler(LeaveEvent);
            txthdqty.Enter += new System.EventHandler(EnterEvent);
            txthdqty.Leave += new System.EventHandler(LeaveEvent);
            cbopaymentmode.Enter += new System.EventHandler(EnterEvent);
            cbopaymentmode.Leave += new System.EventHandler(LeaveEvent);
            txttender.Enter += new System.EventHandler(EnterEvent);
            txttender.Leave += new System.EventHandler(LeaveEvent);
            txtnamehd.Enter += new System.EventHandler(EnterEvent);
            txtnamehd.Leave += new System.EventHandler(LeaveEvent);
            txthdrate.Enter += new System.EventHandler(EnterEvent);
            txthdrate.Leave += new System.EventHandler(LeaveEvent);
            txthddisc.Enter += new System.EventHandler(EnterEvent);
            txthddisc.Leave += new System.EventHandler(LeaveEvent);
            txthdremark.Enter += new System.EventHandler(EnterEvent);
            txthdremark.Leave += new System.EventHandler(LeaveEvent);
            txtkotremark.Enter += new System.EventHandler(EnterEvent);
            txtkotremark.Leave += new System.EventHandler(LeaveEvent);
            txtbillremark.Enter += new System.EventHandler(EnterEvent);
            txtbillremark.Leave += new System.EventHandler(LeaveEvent);
        }

            /// <summary>
            /// Highlights the focused box, and LeaveEvent restores white, for every input wired in
            /// the constructor.
            /// </summary>
            private void EnterEvent(object sender, System.EventArgs e)
        {
            // Only TextBox and ComboBox senders are recoloured. Any other control wired to these
            // handlers is left as it is.
            if (sender is TextBox)
                ((TextBox)sender).BackColor = FocusColor;
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = FocusColor;
        }

        private void LeaveEvent(object sender, System.EventArgs e)
        {
            if (sender is TextBox)
                ((TextBox)sender).BackColor = NormalColor;
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = NormalColor;
          }

        /// <summary>
        /// Settlement types S, A, P and B are left out of the counter list. Selecting none keeps
        /// the box empty until the user chooses one.
        /// </summary>
        private void bindpaymentmode()
        {
            DataSet dt = global.GetDataset("Select ID, SETT_DESC from POS_SETTLEMENT_MST where SETT_TYP not in('S','A','P','B')", "tbl");
            cbopaymentmode.DisplayMember = "SETT_DESC";
            cbopaymentmode.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource, so the list shows SETT_DESC
            // and SelectedValue returns ID, which btnprint_Click sends as SETT_Code.
            cbopaymentmode.DataSource = dt.Tables[0];
            cbopaymentmode.SelectedIndex = -1;
        }
        /// <summary>
        /// Load reads the tax list and the POS config first, because showData, run by the clear at
        /// the end, relies on taxcount and m_strTax.
        /// </summary>
        private void frmKotGenTA_Load(object sender, EventArgs e)
        {
            // One command object serves three queries in turn. Each reader is disposed before the
            // next ExecuteReader on the shared connection, since without MARS a connection allows
            // only one open reader at a time.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // dr[0] is the count. With no active taxes it is 0, the array is created empty,
                // and the fill loop below reads no rows.
                taxcount = Convert.ToInt32(dr[0].ToString());
            }
            dr.Dispose();
            cmd.Dispose();
            // The array is sized from the count query, and the select below fills it row by row.
            // If the active tax rows change between the two queries, the fill loop runs past the
            // array.
            m_strTax = new string[taxcount, 6];
            // Columns 1 and 2 of each row are left unset here. showData sets them to "0" before it
            // first adds to them.
            cmd.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'";
            cmd.Connection = global.conn;
            Int32 Y = 0;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Column layout of m_strTax: 0 tax name, 1 running tax, 2 running taxable amount,
                // 3 tax type, 4 tax ID, 5 manual flag. Columns 1 and 2 are reset and summed in
                // showData.
                m_strTax[Y, 0] = dr[0].ToString();
                m_strTax[Y, 3] = dr[1].ToString();
                m_strTax[Y, 4] = dr[2].ToString();
                m_strTax[Y, 5] = dr[3].ToString();
                Y = Y + 1;
            }
            dr.Dispose();
            cmd.Dispose();



            // Only the first POS_Config row is read. With no row, every flag keeps its field
            // default of false and the two global flags keep their current values.
            cmd.CommandText = "Select Bill_Settlement,STW_MAN,CVR_MAN,Add_Qty,DISCOUNT_REASON,Loyality_Active,FO_Link,Activate_Inventory,Add_Rate from POS_Config";
            cmd.Connection = global.conn;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // Loyality_Active, DISCOUNT_REASON and Bill_Settlement are converted without a
                // blank check, so a NULL in any of them makes Convert.ToBoolean throw here and the
                // load stops.
                bolloyalty = Convert.ToBoolean(dr["Loyality_Active"]);
                // FO_Link and Activate_Inventory are only read when not blank, so a blank config
                // value leaves the global flag as it was.
                if (dr["FO_Link"].ToString() != "") global.bolfolink = Convert.ToBoolean(dr["FO_Link"]);
                DiscReason = Convert.ToBoolean(dr["DISCOUNT_REASON"]);
                billsettlement = Convert.ToBoolean(dr["Bill_Settlement"]);
                if (dr["Activate_Inventory"].ToString() != "") global.boldirectinv = Convert.ToBoolean(dr["Activate_Inventory"]);
            }
            dr.Dispose();
            cmd.Dispose();
            bindpaymentmode();
            global.ResizeAllMdipos(this);
            lblposName.Text = "Bill Generation (" + global.objmain.Get_strPosName() + ")";
            ColorButton();

            // The clear empties the grid and every total, puts qty back to 1 and focuses the code
            // box, so the screen opens ready for the first item.
            btnclear_Click(this, new EventArgs());
        }

        private void btnswitchposHD_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPhone_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One gradient bitmap is shared by all buttons except Close, which gets its own red
        /// gradient. The Leave handlers call this to undo the focus colours.
        /// </summary>
        private void ColorButton()
        {
            // The bitmap is sized from btnprint and shared by every matched button. The Leave
            // handlers call this again to replace a focused button's image.
            Bitmap bmp1 = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics gph = Graphics.FromImage(bmp1))
            {
                Rectangle rct = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                        rct,
                        global.objmain.Get_btnbackcolor1(),
                        global.objmain.Get_btnbackcolor2(),
                        LinearGradientMode.Vertical))
                {
                    gph.FillRectangle(linGrBrush, rct);
                }
            }
            // Only buttons placed directly on the form are matched. btnhditemhelp and btnhdadd sit
            // inside pnlHDCode, so they keep their designer look.
            foreach (Button ch in this.Controls.OfType<Button>())
            {
                if (ch.Name != "btnswitchposHD")
                {
                    ch.BackgroundImage = bmp1;
                    ch.ForeColor = global.objmain.Get_btnForecolor();
                }
            }
            // The Close button gets its own bitmap at its own size, drawn after the loop so the
            // shared image never lands on it.
            Bitmap bmp = new Bitmap(btnswitchposHD.Width, btnswitchposHD.Height);
            using (Graphics gph = Graphics.FromImage(bmp))
            {
                Rectangle rct = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                        rct,
                        Color.Red,
                        Color.DarkRed,
                        LinearGradientMode.Vertical))
                {
                    gph.FillRectangle(linGrBrush, rct);
                }
            }
            btnswitchposHD.BackgroundImage = bmp;
            btnswitchposHD.ForeColor = Color.White;
        }

        /// <summary>
        /// Runs when the code box is left with text, and after item help. It fills name, rate and
        /// the item fields from the master, then finds the item group through the category. It does
        /// nothing when the box is blank.
        /// </summary>
        private void fillitemdetailhd()
        {
            if (txtcodehd.Text != "")
            {
                string strCatgoryid = "";
                // The code box matches the item ID, short code or barcode, restricted to this
                // POS's rates.
                SqlDataAdapter da = new SqlDataAdapter("Select * from POS_Item_Mst a,POS_Item_Rate b where a.ID=b.ID and " +
                    " (a.ID =@ItemCode or a.Item_SCode=@ItemCode or a.Item_BarCode=@ItemCode) and b.POSID ='" + global.objmain.Get_strPosCode() + "'", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@ItemCode", txtcodehd.Text);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // If several rows match, for example an ID equal to another item's barcode, each
                // one overwrites the boxes in turn and the last row read wins.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The box is overwritten with the real ID, so later lookups and the saved line
                    // use the ID even when a barcode was scanned.
                    txtcodehd.Text = dr["ID"].ToString();
                    txtnamehd.Text = dr["Item_Desc"].ToString();
                    txthdrate.Text = Convert.ToDouble(dr["Item_Rate"]).ToString("0.00");
                    strItemTyp = dr["Item_Combo"].ToString();
                    // TAXID becomes the tax structure of the line added next. A change of item
                    // without a new lookup keeps the previous item's structure.
                    strtaxtemplate = dr["TAXID"].ToString();
                    // These flags are only set when the column has a value. A blank value keeps
                    // the setting from the previously looked-up item.
                    if (dr["Item_Disc"].ToString() != "") discallow = Convert.ToBoolean(dr["Item_Disc"]);
                    if (dr["IS_decimal"].ToString() != "") decimalqty = Convert.ToBoolean(dr["IS_decimal"]);
                    if (dr["ITEM_OPEN"].ToString() != "")
                        isopenitem = Convert.ToBoolean(dr["ITEM_OPEN"]);
                    strCatgoryid = dr["CATID"].ToString();
                }
                // No category means no row matched, since every matched row sets it.
                if (strCatgoryid == "")
                {
                    // Only the three boxes are cleared. strItemTyp, strtaxtemplate and the flag
                    // fields were not set in this call, so they still hold the previous item's
                    // values.
                    txtcodehd.Text = "";
                    txtnamehd.Text = "";
                    txthdrate.Text = "";
                    MessageBox.Show("Item Not Active", "Item");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand();
                    // The category row's GrpID goes into itemgroup. If no category row exists,
                    // itemgroup keeps its previous value.
                    cmd.CommandText = "select * from POS_CAT_MST where ID=@CatID";
                    cmd.Parameters.AddWithValue("@CatID", strCatgoryid);
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        itemgroup = dr["GrpID"].ToString();
                    }
                    dr.Dispose();
                    cmd.Dispose();

                }
            }
        }



        /// <summary>
        /// ColName, ColHeadName and ColWidth are matched by position, three entries each: ID, name
        /// and rate with widths 100, 270 and 100.
        /// </summary>
        private void btnhditemhelp_Click(object sender, EventArgs e)
        {
            ArrayList ColName = new ArrayList();
            ColName.Add("a.ID");
            ColName.Add("a.ITEM_DESC");
            ColName.Add("b.ITEM_Rate");
            ArrayList ColHeadName = new ArrayList();
            ColHeadName.Add("Item ID");
            ColHeadName.Add("Item Name");
            ColHeadName.Add("Item Rate");
            ArrayList ColWidth = new ArrayList();
            ColWidth.Add(100);
            ColWidth.Add(270);
            ColWidth.Add(100);
            // The select list holds only character 1, and the column names go separately in
            // ColName. Only items whose master and POS rate both have Status 1 at this POS are
            // offered.
            string strSQL = "select " + Convert.ToChar(1) + "  from POS_Item_Mst a, POS_Item_Rate b where a.ID =b.ID  and b.POSID ='" + global.objmain.Get_strPosCode() + "' and a.Status=1 and b.Status=1";

            // The returned ID replaces the code box. An empty result leaves the box blank and
            // skips the lookup.
            txtcodehd.Text = global.objmain.Help_MultiColumnItem(strSQL, ColName, ColHeadName, "Item Help", 100, 300, ColWidth);
            if (txtcodehd.Text != "")
            {
                // The lookup runs here directly. Focusing the code box means its Leave handler
                // runs fillitemdetailhd once more when the user moves on.
                fillitemdetailhd();
                txtcodehd.Focus();
            }
        }

        /// <summary>
        /// Resets only the entry line, with qty back to 1, and empties txtSN so the next add
        /// appends instead of overwriting. The item fields such as strItemTyp and isopenitem are
        /// not reset.
        /// </summary>
        private void clearitem()
        {
            txtcodehd.Text = "";
            txtnamehd.Text = "";
            txthdqty.Text = "1";
            txthdrate.Text = "";
            txthddisc.Text = "";
            txthdamount.Text = "";
            txthdremark.Text = "";
            txtSN.Text = "";

            txtcodehd.Focus();

        }

        /// <summary>
        /// Adds a line or, when txtSN holds a number, overwrites that row, then runs showData. qty
        /// and rate arrive parsed. discount and discallow arrive as text and are stored as given in
        /// cells 10 and 13, and group goes to cell 14. The item type comes from the strItemTyp
        /// field, so the lookup for the same item must have run first.
        /// </summary>
        public void filldatainGrid(string ItemCode, string ItemName, Double qty, Double rate, string itemRemark, string taxstru, string incExtra, string uom, string batchNo, string discount, string subitem, string discallow, string group)
        {
            try
            {
                int I = 1;

                // The next KOT and bill numbers come from POS_ORDERBILL for this POS, and the last
                // row read wins. When KOT_Manual is true the KOT number on screen is kept.
                DataSet ds = global.GetDataset("select * From POS_ORDERBILL where POSID='" + global.objmain.Get_strPosCode() + "'", "tbl");
                // With no POS_ORDERBILL row for this POS, both labels keep their text, which is
                // blank after a clear. New lines then get a blank KOT cell, and gridrearrage
                // leaves such rows unnumbered.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A blank KOT_Manual is handled like false, so the ORD number is shown.
                    if (dr["KOT_Manual"].ToString() != "")
                    {
                        if (Convert.ToBoolean(dr["KOT_Manual"]))
                        {
                        }
                        else
                        {
                            lblkotNo.Text = dr["ORD"].ToString();
                        }
                    }
                    else
                    {
                        lblkotNo.Text = dr["ORD"].ToString();
                    }
                    lblBillNo.Text = dr["Bill"].ToString();
                }

                //#############//
                bool itemVariant = false;
                SqlDataAdapter da = new SqlDataAdapter("select * from POS_Variant_Group where Item_Code=@ItemCode", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                if (ds1.Tables[0].Rows.Count > 0) itemVariant = true;

                //#############// ITEM WITH TAX INCLUDE
                Double taxperc = 0;
                bool bolincTax = false;
                // actualRate keeps the entered price, because rate is overwritten with the
                // computed base below.
                Double actualRate = rate;
                Double taxfactor = 0;
                // Only tax lines with calcType 'I' are treated as included in the price. The rate
                // is left unchanged when the structure has none.
                DataSet ds2 = global.GetDataset("Select * from POS_TaxStruTrn where TaxStruID='" + taxstru + "' and calcType='I'", "tbl");
                foreach (DataRow dr in ds2.Tables[0].Rows)
                {
                    // Factor is read as a percent, and the inclusive factors are summed before
                    // dividing.
                    taxperc += Convert.ToDouble(dr["Factor"]);
                    bolincTax = true;
                }
                if (bolincTax)
                {
                    // Work back from a tax-inclusive price to the base rate by dividing by (100 +
                    // sum of the inclusive factors). Round to two places before computing each tax
                    // part. Example: rate 105 with two factors of 2.5 gives 105 * 100 / 105 =
                    // 100.00.
                    rate = Convert.ToDouble((rate * 100 / (100 + taxperc)).ToString("0.00"));
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        // Each inclusive tax is taken on the rounded base and rounded on its own,
                        // then summed. In the 105 example this is 2.50 + 2.50 = 5.00.
                        taxfactor += Convert.ToDouble((rate * Convert.ToDouble(dr["Factor"]) / 100).ToString("0.00"));
                    }
                    // The two rate terms cancel, so the stored rate is the entered price minus the
                    // rounded tax. Base plus tax therefore adds back to the price the customer
                    // sees, even when rounding makes the base differ by a paisa. Example: 105 -
                    // 5.00 = 100.
                    rate = actualRate - rate - taxfactor + rate;
                }
                //#############//


                if (strItemTyp == "" || strItemTyp == "N") strItemTyp = "I";

                // A non-blank txtSN means modify mode. The row with that serial number is
                // overwritten in place, keeping its SN, instead of adding a new row.
                if (txtSN.Text != "")
                {
                    // Every row is checked. Rows with type "D" are skipped, so a combo part that
                    // shares its parent's SN is not overwritten. If no row has the typed SN,
                    // nothing is changed and no row is added. Every SN cell must parse as an
                    // integer for this comparison.
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue) == Convert.ToInt32(txtSN.Text) && grd.Rows[i].Cells[21].FormattedValue.ToString() != "D")
                        {

                            // Modifying rewrites the KOT cell with the current KOT label and
                            // blanks the hidden discount code, Comp_Type, tax and main-item cells.
                            // showData then refills cells 16 to 19. Cell 22 is not touched.
                            grd.Rows[i].Cells[0].Value = txtSN.Text;
                            grd.Rows[i].Cells[1].Value = lblkotNo.Text;
                            grd.Rows[i].Cells[2].Value = ItemCode;
                            grd.Rows[i].Cells[3].Value = ItemName;
                            grd.Rows[i].Cells[4].Value = rate.ToString();
                            grd.Rows[i].Cells[5].Value = qty.ToString();
                            grd.Rows[i].Cells[6].Value = (rate * qty).ToString("0.00");
                            grd.Rows[i].Cells[7].Value = taxstru;
                            grd.Rows[i].Cells[8].Value = itemRemark;
                            grd.Rows[i].Cells[9].Value = rate.ToString("0.00");
                            grd.Rows[i].Cells[10].Value = discount;
                            grd.Rows[i].Cells[11].Value = Convert.ToString(0);
                            grd.Rows[i].Cells[12].Value = "";
                            grd.Rows[i].Cells[13].Value = discallow;
                            grd.Rows[i].Cells[14].Value = group;
                            grd.Rows[i].Cells[15].Value = "";
                            grd.Rows[i].Cells[16].Value = "";
                            grd.Rows[i].Cells[17].Value = "";
                            grd.Rows[i].Cells[18].Value = "";
                            grd.Rows[i].Cells[19].Value = "";
                            grd.Rows[i].Cells[20].Value = "";
                            grd.Rows[i].Cells[21].Value = strItemTyp;
                        }
                    }
                }
                else
                {
                    Object[] rowobj;
                    // The new SN is the row count plus one, with combo part rows counted. Cell 4
                    // holds the base rate as plain text, cell 9 the same value with two decimals,
                    // and cell 11 starts at "0".
                    rowobj = new Object[] { (grd.Rows.Count + 1).ToString(), lblkotNo.Text, ItemCode, ItemName, rate.ToString(), qty.ToString(), (rate * qty).ToString("0.00"),taxstru,
                                    itemRemark, rate.ToString("0.00"), discount, Convert.ToString(0), "", discallow, group,
                                    "", "", "", "", "", "", strItemTyp};
                    grd.Rows.Add(rowobj);
                    I = grd.Rows.Count;
                }

                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    grd.Rows[i].Selected = false;
                }
                // Clear every selection, then select the last row, so discount actions that use
                // SelectedRows[0] act on the newest line.
                grd.Rows[grd.Rows.Count - 1].Selected = true;

                // A combo opens the part dialog only when POS_Combo_Item_Mst has rows for it. The
                // parts chosen come back through the global itemcodecombo, itemNamecombo and
                // itemqtycombo lists.
                if (strItemTyp == "C")
                {
                    bool itemcombovariant = false;
                    SqlDataAdapter da1 = new SqlDataAdapter("select * from POS_Combo_Item_Mst where combo_Code=@ItemCode ", global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
                    DataSet ds12 = new DataSet();
                    da1.Fill(ds12);
                    foreach (DataRow dr in ds12.Tables[0].Rows)
                    {
                        itemcombovariant = true;
                        break;
                    }

                    if (itemcombovariant)
                    {
                        global.objmain.Set_TrnType("");
                        frmSelectOpenCombo openitemcombos = new frmSelectOpenCombo();
                        openitemcombos.ItemCode = ItemCode;
                        openitemcombos.ItemName = ItemName;
                        openitemcombos.ShowDialog();

                        // The three lists are read at the same index j, so they must stay the same
                        // length. Each part's qty is written to both cell 5 and cell 11.
                        for (int j = 0; j <= global.itemcodecombo.Count - 1; j++)
                        {
                            // Combo parts are added with rate 0, a "**" name prefix, type "D", the
                            // parent code in MainItem and the parent's SN. They add no amount of
                            // their own to the bill.
                            Object[] rowobj = new Object[] {  I.ToString(), "", global.itemcodecombo[j].ToString(), "**" + global.itemNamecombo[j].ToString(),"0", global.itemqtycombo[j].ToString(),
                                    (0).ToString("0.00"),taxstru,"", "0", "0", global.itemqtycombo[j].ToString(), "", discallow, group,
                                    "", "", "", "", "", ItemCode,"D"};
                            grd.Rows.Add(rowobj);
                        }
                    }
                }

                bool chkitem = false;
                // showData runs after each add or modify, so the labels, m_strTax and dttaxes
                // always match the grid.
                showData();
            }

            catch (Exception ex)
            {
                // Any error during the add is shown and logged under FILL DATA. Rows added before
                // the failure stay in the grid.
                MessageBox.Show(ex.Message.ToString(), "Error");
                global.InsertErrorLog("FILL DATA", ex.Message.ToString());
            }

        }


        /// <summary>
        /// Rebuilds every total from the whole grid. It resets the m_strTax sums, then for each row
        /// recomputes the amount, adds it and its discount, and merges the taxes CalculateTax
        /// returns. Packing and delivery tax are added next, and then dttaxes and the subtotal,
        /// discount, tax and total labels are rewritten.
        /// </summary>
        private void showData()
        {
            Int32 I;
            Double subtotal = 0;
            Double discounttotal = 0;
            Double billdiscount = 0;
            double taxtotal = 0;
            double packingtotal = 0;
            double deliverytotal = 0;
            SqlCommand cmd = new SqlCommand();
            ArrayList arrTaxedItems = new ArrayList();
            string stix;
            bool finditemcode = false;
            Int32 itemgroup = 0;
            Double itmqty = 0;
            // Reset the per-tax totals before every recalculation, so each call rebuilds the taxes
            // from the whole grid rather than adding to the last result.
            for (int i = 0; i <= taxcount - 1; i++)
            {
                m_strTax[i, 1] = "0";   // Tax 
                m_strTax[i, 2] = "0";   // Taxable
            }

            // Rows with an empty Amount cell are left out of the totals and the taxes. Lines added
            // by filldatainGrid always have one, and combo parts have 0.00.
            for (I = 0; I <= grd.Rows.Count - 1; I++)
            {
                if (grd.Rows[I].Cells[6].FormattedValue.ToString() != "")
                {
                    finditemcode = false;
                    if (arrTaxedItems.Contains(grd.Rows[I].Cells[2].FormattedValue.ToString()))
                    {
                        finditemcode = true;
                    }
                    if (finditemcode == false)
                    {
                        arrTaxedItems.Add(grd.Rows[I].Cells[2].FormattedValue.ToString());
                        itemgroup = itemgroup + 1;
                    }
                    // The line amount is recomputed from rate times qty, so an edit to either cell
                    // is picked up here.
                    grd.Rows[I].Cells[6].Value = (Convert.ToDouble(grd.Rows[I].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    itmqty += Convert.ToDouble(grd.Rows[I].Cells[5].FormattedValue.ToString());
                    subtotal += Convert.ToDouble(grd.Rows[I].Cells[6].FormattedValue.ToString());
                    // Discount is a percent of the line amount. Example: amount 100.00 with 10 in
                    // the Disc% cell adds 10.00.
                    discounttotal += (Convert.ToDouble(grd.Rows[I].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[6].FormattedValue.ToString()) / 100);
                    billdiscount += Convert.ToDouble(grd.Rows[I].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[5].FormattedValue.ToString());

                    // Calculate Tax
                    finditemcode = false;
                    // CalculateTax gets the tax structure, the line amount and the line discount
                    // amount. It returns one entry per tax, separated by character 2. Each entry's
                    // fields are separated by character 1: name, tax, taxable.
                    stix = global.objmain.CalculateTax(grd.Rows[I].Cells[7].FormattedValue.ToString(), grd.Rows[I].Cells[6].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[I].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[10].FormattedValue.ToString()) / 100).ToString(), null);
                    string[] spltstix = stix.Split(Convert.ToChar(2));      // Split the STIX with 2 ASCII character used as split character

                    for (Int32 j = 0; j <= spltstix.Length - 1; j++)
                    {

                        string[] splttax = spltstix[j].Split(Convert.ToChar(1));   // Split the STIX with 1 ASCII character used as split character
                        for (Int32 k = 0; k <= taxcount - 1; k++)
                        {
                            if (splttax[0]!=null)
                            {
                            // Taxes are matched to m_strTax by name, so a tax name missing from
                            // the active tax list is dropped from the totals.
                            if (splttax[0].ToString() == m_strTax[k, 0])
                            {
                                // Running sums are stored back as two-decimal text, so each
                                // addition is rounded. Example: "2.25" plus 2.25 stores "4.50".
                                m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(splttax[1])).ToString("0.00");
                                m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(splttax[2])).ToString("0.00");
                                // The per-line tax is also kept in hidden cells 16 to 19, chosen
                                // by tax type: "0" to cell 16, "1" to 17, "3" to 18, any other
                                // type to 19.
                                if (m_strTax[k, 3] == "0")
                                {
                                    // These cells are overwritten, not added to. If a structure
                                    // returns two taxes of the same type, the row keeps only the
                                    // amount of the one matched last.
                                    grd.Rows[I].Cells[16].Value = Convert.ToDouble(splttax[1]);
                                }
                                else if (m_strTax[k, 3] == "1")
                                {
                                    grd.Rows[I].Cells[17].Value = Convert.ToDouble(splttax[1]);
                                }
                                else if (m_strTax[k, 3] == "3")
                                {
                                    grd.Rows[I].Cells[18].Value = Convert.ToDouble(splttax[1]);
                                }
                                else
                                {
                                    grd.Rows[I].Cells[19].Value = Convert.ToDouble(splttax[1]);
                                }
                            }
                        }
                        }
                    }
                    
                }
                if (grd.Rows[I].Cells[10].FormattedValue.ToString() == "I")
                {
                    if (billdiscount != (subtotal - (billdiscount + discounttotal)))
                    {
                        ;
                        billdiscount += subtotal - (billdiscount + discounttotal);
                    }
                }


            }
            
           
            
                /////////added packing and delivery charge for tax calculation
                if (global.packingtaxid != 0)
                {
                    // Packing tax runs only when a packing structure ID is set. Its tax lines are
                    // merged into m_strTax by name like the item taxes, but no grid cell records
                    // them.
                    string strpackingtax = "";
                    // If any line of the structure has TaxOn "Amount", the whole structure is
                    // computed on the zero base.
                    DataSet ds2 = global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + global.packingtaxid.ToString() + "' ", "Tbl");
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        // When the structure's TaxOn is "Amount", the tax is a fixed sum, so it is
                        // computed on a zero base. Otherwise it is computed on the bill subtotal
                        // less discount.
                        if (dr["Taxon"].ToString() == "Amount")
                            strpackingtax = "Y";

                    }
                    string[] spltstix;
                    if (strpackingtax == "Y")
                    {
                        stix = global.objmain.CalculateTax(global.packingtaxid.ToString(), "0", "0", null);
                    }
                    else
                    {
                        stix = global.objmain.CalculateTax(global.packingtaxid.ToString(), subtotal.ToString(), discounttotal.ToString(), null);
                    }

                        spltstix = stix.Split(Convert.ToChar(2));

                        for (Int32 j = 0; j <= spltstix.Length - 1; j++)
                        {
                            string[] splttax = spltstix[j].Split(Convert.ToChar(1));
                        for (Int32 k = 0; k <= taxcount - 1; k++)
                        {
                            if (splttax[0] != null)
                            {
                                if (splttax[0].ToString() == m_strTax[k, 0])
                                {
                                    m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(splttax[1])).ToString("0.00");
                                    m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(splttax[2])).ToString("0.00");

                                }
                            }
                        }
                    }
                }

                // Delivery tax follows the same steps as packing, using deliverytaxid and its own
                // TaxOn check.
                if (global.deliverytaxid != 0)
                {
                    string strdeliverytax = "";
                    DataSet ds2 = global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + global.deliverytaxid.ToString() + "' ", "Tbl");
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        if (dr["Taxon"].ToString() == "Amount")
                            strdeliverytax = "Y";

                    }
                    string[] spltstix;
                    if (strdeliverytax == "Y")
                        stix = global.objmain.CalculateTax(global.deliverytaxid.ToString(), "0", "0", null);
                    else
                        stix = global.objmain.CalculateTax(global.deliverytaxid.ToString(), subtotal.ToString(), discounttotal.ToString(), null);
                    spltstix = stix.Split(Convert.ToChar(2));

                    for (Int32 j = 0; j <= spltstix.Length - 1; j++)
                    {
                        string[] splttax = spltstix[j].Split(Convert.ToChar(1));
                        for (Int32 k = 0; k <= taxcount - 1; k++)
                        {
                            if (splttax[0] != null)
                            {
                                if (splttax[0].ToString() == m_strTax[k, 0])
                                {
                                    m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(splttax[1])).ToString("0.00");
                                    m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(splttax[2])).ToString("0.00");

                                }
                            }
                        }
                    }
                }

            

            // Subtotal and discount are shown before round-off. The discount is the sum of each
            // row's Disc% of its amount.
            lblSubtotal.Text = subtotal.ToString("0.00");
            lblDiscount.Text = discounttotal.ToString("0.00");

            Double totaltax = 0;
            // dttaxes is rebuilt from scratch on every recalculation, which replaces any values
            // set through the tax edit screen.
            dttaxes = global.TaxTrn();
            for (Int32 i = 0; i <= taxcount - 1; i++)
            {
                // Tax rows of type "6" and "7" are kept even at zero, so the tax edit screen and
                // the save can still carry a delivery or packing value for them.
                if (Convert.ToDouble(m_strTax[i, 1]) != 0 || m_strTax[i, 3] == "6" || m_strTax[i, 3] == "7")
                {
                    DataRow dr1 = dttaxes.NewRow();
                    // TaxCode takes the tax ID from column 4 and Taxable the summed base from
                    // column 2. btnprint_Click and btnncbill_Click send this table as @tmptax and
                    // read the type 6 and 7 rows for the delivery and packing parameters.
                    dr1["TaxCode"] = m_strTax[i, 4];
                    dr1["TaxName"] = m_strTax[i, 0];
                    dr1["Taxable"] = m_strTax[i, 2];
                    dr1["Tax"] = m_strTax[i, 1];
                    dr1["TaxType"] = m_strTax[i, 3];
                    dttaxes.Rows.Add(dr1);
                    // Only the Tax column is summed. Type 6 and 7 rows kept at zero add nothing to
                    // the total.
                    totaltax += Convert.ToDouble(m_strTax[i, 1]);
                }

            }
            lblTaxes.Text = totaltax.ToString("0.00");

            // Total = subtotal + taxes - discount, passed through the shared round-off. Example:
            // 200.00 + 18.00 - 10.00 = 208.00 before rounding.
            Double roundoff = global.objmain.GetRoundOff(subtotal + totaltax - discounttotal);

            // lblamt holds the rounded total. The tender handlers compare against it, and
            // btnprint_Click sends it as BillAmt.
            lblamt.Text = roundoff.ToString("0.00");

        }


        /// <summary>
        /// Checks code, then name, then qty, and focuses the first box that fails. Only the texts
        /// "" and "0" count as a missing qty, so "0.0" passes and adds a zero-qty line. When all
        /// checks pass, the line is added and the entry line is cleared.
        /// </summary>
        private void btnhdadd_Click(object sender, System.EventArgs e)
        {
            
            if (txtcodehd.Text == "")
            {
                MessageBox.Show("Select Item", "Item");
                txtcodehd.Focus();
            }
            else if (txtnamehd.Text == "")
            {
                MessageBox.Show("Item Name Can't be Blank", "Item Name");
                txtnamehd.Focus();
            }
            else if (txthdqty.Text == "" || txthdqty.Text == "0")
            {
                MessageBox.Show("Enter Item Qty", "Item Qty");
                txthdqty.Focus();
            }

            else
            {
                if (txthddisc.Text == "")
                    txthddisc.Text = "0";
                // A blank discount is treated as 0 before the line is built. The qty and rate text
                // must parse as numbers here.
                filldatainGrid(txtcodehd.Text, txtnamehd.Text, Convert.ToDouble(txthdqty.Text),
                        Convert.ToDouble(txthdrate.Text), txthdremark.Text,
                        strtaxtemplate, "E", "", "",
                        txthddisc.Text, "", discallow.ToString(), itemgroup);

                // clearitem also blanks txtSN, which ends modify mode once the row has been
                // replaced.
                clearitem();
            }

        }

        /// <summary>
        /// Clears the grid, entry line, remarks, payment boxes and labels. m_strTax, dttaxes and
        /// the global discount state are not reset here. The next showData rebuilds the taxes from
        /// whatever the grid then holds.
        /// </summary>
        private void btnclear_Click(object sender, System.EventArgs e)
        {
            grd.Rows.Clear();
            clearitem();

            txttender.Text = "";
            cbopaymentmode.Text = "";
            lblreturn.Text = "";
            lblBillNo.Text = "";
            lblamt.Text = "";
            lblkotNo.Text = "";
            txtkotremark.Text = "";
            txtbillremark.Text = "";
            lblSubtotal.Text = "";
            lblDiscount.Text = "";
            lblamt.Text = "";
            lblTaxes.Text = "";
            txtcodehd.Focus();
        }


        private void vScrollBar7_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll bar starts at its minimum of 1. Its value becomes the qty text, which
            // fires txthdqty_TextChanged to update the amount.
            txthdqty.Text = vScrollBar7.Value.ToString();
        }

        /// <summary>
        /// The amount is shown only when both rate and qty have text. Example: rate 95.24 and qty 2
        /// show 190.48.
        /// </summary>
        private void txthdqty_TextChanged(object sender, EventArgs e)
        {
            if (txthdrate.Text != "")
            {
                if (txthdqty.Text != "")
                {
                    // The entry-line amount is shown only, and the grid recomputes its own amount
                    // in showData.
                    txthdamount.Text = (Convert.ToDouble(txthdrate.Text) * Convert.ToDouble(txthdqty.Text)).ToString("0.00");
                }
            }
        }

        /// <summary>
        /// Same calculation as the qty handler, so an edit to either box refreshes the amount.
        /// </summary>
        private void txthdrate_TextChanged(object sender, EventArgs e)
        {
            if (txthdrate.Text != "")
            {
                if (txthdqty.Text != "")
                {
                    txthdamount.Text = (Convert.ToDouble(txthdrate.Text) * Convert.ToDouble(txthdqty.Text)).ToString("0.00");
                }
            }

            
        }


        /// <summary>
        /// Modify mode: txtSN is enabled with 1. Leaving it loads that row into the entry boxes,
        /// unless a delete is still pending in bolitemdelete.
        /// </summary>
        private void btnselectitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
        }

        /// <summary>
        /// Leaves modify or delete mode. txtSN is blanked and disabled, so filldatainGrid appends
        /// the next line.
        /// </summary>
        private void btnadditem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = false;
            txtSN.Text = "";
            txtcodehd.Focus();
        }

        /// <summary>
        /// Uses the same SN box as modify but sets bolitemdelete, so leaving txtSN removes the row
        /// instead of loading it.
        /// </summary>
        private void btndeleteitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
            bolitemdelete = true;
        }


        private void frmKotGenHD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order. The form's KeyPreview lets this
            // see keys from every child control.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    System.Windows.Forms.Control obj;
                    // GetNextControl can return null when no next control exists. The empty catch
                    // absorbs the exception that Focus on null then raises.
                    obj = this.GetNextControl(this.ActiveControl, true);
                    obj.Focus();
                }
                catch
                {
                }
            }
        }

        private void frmKotGenHD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 27 is Escape, and it asks before closing.
            if (e.KeyChar == 27)
            {
                DialogResult result1 = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                    this.Close();
            }
        }


        private void txtaddress2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtcodehd.Focus();
            }
        }

        /// <summary>
        /// Return with an empty code box jumps to the KOT remark and ends item entry. F1 opens the
        /// same item help as the help button.
        /// </summary>
        private void txtcodehd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtcodehd.Text == "")
                {
                    txtkotremark.Focus();
                }
                else
                {
                    // Open items enable name and rate, so the user can type them, before moving on
                    // to qty.
                    if (isopenitem)
                    {
                        txtnamehd.Enabled = true;
                        txthdrate.Enabled = true;
                        txtnamehd.Focus();
                    }
                    else
                    {
                        txthdqty.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnhditemhelp_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Return in the line remark adds the line, the last step of keyboard entry for one item.
        /// </summary>
        private void txthdremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnhdadd_Click(this, new EventArgs());
            }
        }

        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Restricts the entry of characters to digits, the decimal point and editing keystrokes (backspace). 
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called after a delete so the remaining main lines are numbered without gaps.
        /// </summary>
        private void gridrearrage()
        {
            // Only rows with a KOT number are renumbered. Combo part rows have a blank KOT cell
            // and keep their parent's SN.
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                {
                    // The SN becomes the row index plus one. Example: after deleting SN 2 of four
                    // rows, the rows that were 3 and 4 become 2 and 3.
                    grd.Rows[i].Cells[0].Value = (i + 1);
                }
            }
        }

        /// <summary>
        /// Acts only when the box holds text. The action depends on bolitemdelete, set by the
        /// Delete Item or Modify Item buttons.
        /// </summary>
        private void txtSN_Leave(object sender, EventArgs e)
        {
            if (txtSN.Text != "")
            {
                if (bolitemdelete)
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Only the first row with the entered SN is removed, and the delete flag
                        // is cleared so the next SN entry selects a row again.
                        if (Convert.ToInt32(txtSN.Text) == Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue))
                        {
                            // Only the matching row is removed. Any combo part rows listed under
                            // it stay in the grid.
                            grd.Rows.RemoveAt(i);
                            gridrearrage();
                            // showData recalculates the totals and taxes after the removal, so no
                            // label is updated here.
                            showData();
                            bolitemdelete = false;
                            txtSN.Text = "";
                            txtcodehd.Focus();
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Loads the row into the entry boxes. Adding it again with txtSN still set
                        // replaces that row.
                        if (Convert.ToInt32(txtSN.Text) == Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue))
                        {
                            // Focus goes back to the code box, whose Leave handler looks the item
                            // up again and refills name and rate from the master.
                            txtcodehd.Text = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            txtnamehd.Text = grd.Rows[i].Cells[3].FormattedValue.ToString();
                            txthdrate.Text = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            txthdqty.Text = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            txthddisc.Text = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            txthdremark.Text = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            txtcodehd.Focus();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Without the BD right, CheckUserPermission asks for a user who has it. An empty UID means
        /// none was given and the method returns. A GetUserAdmin match on the compared value skips
        /// both checks.
        /// </summary>
        private void btndiscount_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {
 
            }
            else if (!(global.objmain.Get_UserRight(global.objmain.GetUID(), "BD", "S", "AD")))
            {
                global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BD", "AD");
                if (global.g_strCurrentUID == "")
                {
                    return;
                }
            }
            // DiscFlag "TB" is set before the dialog, and the dialog's choice is read back through
            // the Get_g_ discount getters.
            global.objmain.Set_DiscFlag("TB");
            frmselectDiscount frmselectDiscount = new frmselectDiscount();
            frmselectDiscount.ShowDialog();

            // A coupon ("C") writes its percent into cell 10 of every row. A manual discount ("M")
            // looks up the discount master by code.
            if (global.objmain.Get_g_DiscountType() == "C")
            {
                if (global.objmain.Get_g_CouponType() != "")
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // The coupon percent goes into every row, including combo parts and rows
                        // whose Disc_Allow is False.
                        grd.Rows[i].Cells[10].Value = global.objmain.Get_g_discPercent();
                    }
                    showData();
                }
            }
            else if (global.objmain.Get_g_DiscountType() == "M")
            {
                if (global.objmain.Get_g_DiscountCode() != "")
                {
                    string disctype = "";
                    double disclmt1 = 0;
                    double disclmt2 = 0;
                    string openprice = "";
                    double price = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_DISC_Mst where ID=@DiscID";
                    cmd.Parameters.AddWithValue("@DiscID", global.objmain.Get_g_DiscountCode() ?? "");
                    cmd.Connection = global.conn;
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        disctype = dr["Disc_On"].ToString();
                        disclmt1 = Convert.ToDouble(dr["From_P"].ToString());
                        disclmt2 = Convert.ToDouble(dr["To_P"].ToString());
                        openprice = dr["Disc_FO"].ToString();
                    }
                    dr.Dispose();
                    cmd.Dispose();
                    // Open-price discounts ("O") ask for the value on the number pad. A blank
                    // entry leaves price at 0.
                    if (openprice == "O")
                    {
                        global.objmain.Set_Numkey("DISBG");
                        frmnumkey frmnumkey = new frmnumkey();
                        frmnumkey.ShowDialog();
                        if (global.objmain.Get_NumkeyVal() != "")
                            price = Convert.ToDouble(global.objmain.Get_NumkeyVal());
                    }
                    // Type "S" applies only to the selected row. Other types apply to each row
                    // whose Disc_Allow cell is "True" and that is listed for the discount by group
                    // ("C") or by item ("I").
                    if (disctype == "S")
                    {
                        // With no selected row the method returns before showData, so the totals
                        // stay as they were.
                        if (grd.SelectedRows.Count == 0)
                            return;
                        cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@DiscID and Item_Code =@ItemCode";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@DiscID", global.objmain.Get_g_DiscountCode() ?? "");
                        // MultiSelect is off, so SelectedRows[0] is the only selected row. After
                        // an add it is the newest line, unless the user clicked another.
                        cmd.Parameters.AddWithValue("@ItemCode", grd.Rows[grd.SelectedRows[0].Index].Cells[2].FormattedValue.ToString());
                        cmd.Connection = global.conn;
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            if (openprice == "O")
                                grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = price;
                            else
                                grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = dr["Disc_Per"].ToString();
                            // DiscCode records which discount set the row's percent.
                            // filldatainGrid blanks it if the row is modified later.
                            grd.Rows[grd.SelectedRows[0].Index].Cells[12].Value = global.objmain.Get_g_DiscountCode();
                        }
                        dr.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        for (int i = 0; i <= grd.Rows.Count - 1; i++)
                        {
                            // Combo parts carry their parent's Disc_Allow text, so they qualify
                            // exactly when the parent does.
                            if (grd.Rows[i].Cells[13].FormattedValue.ToString() == "True")
                            {
                                if (disctype == "C")
                                    cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@DiscID and ITMID in(select GrpID from POS_CAT_MST where ID in(select CATID from POS_ITEM_MST where ID=@ItemCode))";
                                else if (disctype == "I")
                                    cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@DiscID and ITMID =@ItemCode";
                                // Parameters are cleared on each pass because one command object
                                // is reused for every row.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@DiscID", global.objmain.Get_g_DiscountCode() ?? "");
                                cmd.Parameters.AddWithValue("@ItemCode", grd.Rows[i].Cells[2].FormattedValue.ToString());
                                cmd.Connection = global.conn;
                                dr = cmd.ExecuteReader();
                                if (dr.Read())
                                { 
                                    // The entered value, or the master's percent when the discount
                                    // is not open-price, goes into the Disc% cell, so showData
                                    // treats it as a percent of the line amount.
                                    grd.Rows[i].Cells[10].Value = (openprice == "O") ? price : Convert.ToDouble(dr["Disc_Per"]);
                                    grd.Rows[i].Cells[12].Value = global.objmain.Get_g_DiscountCode();
                                }
                                dr.Dispose();
                                cmd.Dispose();
                            }
                        }
                    }
                    // One showData after all rows are updated recalculates totals and taxes with
                    // the new percents.
                    showData();
                }
            }
        }

        /// <summary>
        /// Recomputes the totals after the tax edit screen and keeps the dttaxes rows rather than
        /// rebuilding them. Item taxes are added into rows by TaxName, then packing and delivery
        /// tax are computed on the amounts taken from the type 7 and 6 rows.
        /// </summary>
        private void showDataEdit()
        {
            Int32 I;
            Double subtotal = 0;
            Double discounttotal = 0;
            Double billdiscount = 0;
            double packingtotal = 0;
            double deliverytotal = 0;

            // Read the delivery ("6") and packing ("7") amounts out of the edited tax table before
            // the Tax column is zeroed. They become the taxable base for the delivery and packing
            // tax below.
            foreach (DataRow dr in dttaxes.Rows)
            {
                if (dr["TaxType"].ToString() == "6")
                    deliverytotal = Convert.ToDouble(dr["Tax"]);
                if (dr["TaxType"].ToString() == "7")
                    packingtotal = Convert.ToDouble(dr["Tax"]);
            }

            // Zero every tax so the item loop and the packing and delivery passes below rebuild
            // the amounts inside the edited table.
            foreach (DataRow dr in dttaxes.Rows)
            {
                dr["Tax"] = 0;
            }

            ArrayList arrTaxedItems = new ArrayList();
            string stix;
            bool finditemcode = false;
            Int32 itemgroup = 0;

            for (int i = 0; i <= taxcount - 1; i++)
            {
                if (m_strTax[i, 3] != "True")
                {
                    m_strTax[i, 1] = "0";   // Tax 
                    m_strTax[i, 2] = "0";   // Taxable
                }
            }

            // Same per-row amount, subtotal and discount sums as showData, so both screens show
            // matching subtotal and discount for the same grid.
            for (I = 0; I <= grd.Rows.Count - 1; I++)
            {
                if (grd.Rows[I].Cells[6].FormattedValue.ToString() != "")
                {
                    finditemcode = false;
                    if (arrTaxedItems.Contains(grd.Rows[I].Cells[2].FormattedValue.ToString()))
                    {
                        finditemcode = true;
                    }
                    if (finditemcode == false)
                    {
                        arrTaxedItems.Add(grd.Rows[I].Cells[2].FormattedValue.ToString());
                        itemgroup = itemgroup + 1;
                    }
                    grd.Rows[I].Cells[6].Value = (Convert.ToDouble(grd.Rows[I].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    subtotal += Convert.ToDouble(grd.Rows[I].Cells[6].FormattedValue.ToString());
                    discounttotal += (Convert.ToDouble(grd.Rows[I].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[6].FormattedValue.ToString()) / 100);
                    billdiscount += Convert.ToDouble(grd.Rows[I].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[5].FormattedValue.ToString());

                    // Calculate Tax
                    finditemcode = false;
                    stix = global.objmain.CalculateTax(grd.Rows[I].Cells[7].FormattedValue.ToString(), grd.Rows[I].Cells[6].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[I].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[I].Cells[10].FormattedValue.ToString()) / 100).ToString(), null);
                    string[] spltstix = stix.Split(Convert.ToChar(2));      // Split the STIX with 2 ASCII character used as split character

                    for (Int32 j = 0; j <= spltstix.Length - 1; j++)
                    {
                        string[] splttax = spltstix[j].Split(Convert.ToChar(1));   // Split the STIX with 1 ASCII character used as split character
                        // Unlike showData, this adds into the dttaxes rows by tax name, so rows
                        // the user added or kept in the edit screen stay in the table.
                        foreach (DataRow dr in dttaxes.Rows)
                        {
                            if (splttax[0]!=null)
                            {
                            if (splttax[0].ToString() == dr["TaxName"].ToString())
                            {
                                // The tax is added into every row with a matching name. Only Tax
                                // changes here, and Taxable keeps the value it had.
                                dr["Tax"] = Convert.ToDouble(dr["Tax"]) + Convert.ToDouble(splttax[1]);
                            }
                        }
                    }
                    }
                    
                }
                if (grd.Rows[I].Cells[11].FormattedValue.ToString() == "I")
                {
                    if (billdiscount != (subtotal - (billdiscount + discounttotal)))
                    {
                        ;
                        billdiscount += subtotal - (billdiscount + discounttotal);
                    }
                }

            }

            lblSubtotal.Text = subtotal.ToString("0.00");
            lblDiscount.Text = discounttotal.ToString("0.00");

                if (global.packingtaxid != 0)
                {
                    // Packing tax here is computed on the packing amount entered in the edit
                    // screen, with no discount.
                    stix = global.objmain.CalculateTax(global.packingtaxid.ToString(), packingtotal.ToString(), "0", null);
                    string[] spltstix = stix.Split(Convert.ToChar(2));

                    for (Int32 j = 0; j <= spltstix.Length - 1; j++)
                    {
                        string[] splttax = spltstix[j].Split(Convert.ToChar(1));
                        foreach (DataRow dr in dttaxes.Rows)
                        {
                            if (splttax[0]!=null)
                            {
                                if (splttax[0].ToString() == dr["TaxName"].ToString())
                                {
                                    dr["Tax"] = Convert.ToDouble(dr["Tax"]) + Convert.ToDouble(splttax[1]);
                                }
                            }
                        }
                    }
                }

                if (global.deliverytaxid != 0)
                {
                    // Delivery tax is computed on the delivery amount read from the type 6 row,
                    // with no discount, like the packing step.
                    stix = global.objmain.CalculateTax(global.deliverytaxid.ToString(), deliverytotal.ToString(), "0", null);
                    string[] spltstix = stix.Split(Convert.ToChar(2));

                    for (Int32 j = 0; j <= spltstix.Length - 1; j++)
                    {
                        string[] splttax = spltstix[j].Split(Convert.ToChar(1));
                        foreach (DataRow dr in dttaxes.Rows)
                        {
                            if (splttax[0]!=null)
                            {
                                if (splttax[0].ToString() == dr["TaxName"].ToString())
                                {
                                    dr["Tax"] = Convert.ToDouble(dr["Tax"]) + Convert.ToDouble(splttax[1]);
                                }
                            }
                        }
                    }
                }


            Double totaltax = 0;
            // The sum covers every row, including the type 6 and 7 rows whose Tax was zeroed
            // above. The delivery and packing amounts read at the start therefore serve only as
            // bases for their taxes.
            foreach (DataRow dr in dttaxes.Rows)
            {
                totaltax += Convert.ToDouble(dr["Tax"]);
            }
            lblTaxes.Text = totaltax.ToString("0.00");

            // Same round-off formula as showData, so lblamt holds the edited total that the save
            // sends as BillAmt.
            Double roundoff = global.objmain.GetRoundOff(subtotal + totaltax - discounttotal);
            lblamt.Text = roundoff.ToString("0.00");
        }

        /// <summary>
        /// Needs the TE right, checked the same way as the discount right. The button is hidden in
        /// the designer, so this runs only if the button is made visible.
        /// </summary>
        private void btnEditTaxes_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {
            }

            else if (!(global.objmain.Get_UserRight(global.objmain.GetUID(), "TE", "S", "AD")))
            {
                global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "TE", "AD");
                if (global.g_strCurrentUID == "")
                {
                    return;
                }
            }
            // The edit form works on global.globaldttaxes, and its result is copied back into
            // dttaxes after the dialog closes. The totals are then recomputed from the edited
            // table.
            global.globaldttaxes = global.TaxTrn();
            // globaldttaxes has just been set to a fresh TaxTrn table. If the edit form leaves it
            // unchanged, dttaxes becomes that table after the dialog.
            frmEditTaxes frmEditTaxes = new frmEditTaxes();
            frmEditTaxes.dttaxdetail = dttaxes;
            frmEditTaxes.ShowDialog();
            dttaxes = global.globaldttaxes;

            showDataEdit();
        }

        /// <summary>
        /// Returns the Item_Open value for one item ID. An unknown ID gives an empty table, so the
        /// callers' loops leave Extra1 unset.
        /// </summary>
        private DataSet GetItemOpenDataset(string itemCode)
        {
            SqlDataAdapter da = new SqlDataAdapter("select Item_Open from POS_ITEM_MST where ID=@ItemCode", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@ItemCode", itemCode ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// A derived form that saves the lines itself returns true when saved and false when it
        /// refused them; null (here) lets btnprint_Click save the KOT and the bill together.
        /// </summary>
        protected virtual bool? SaveOrder(DataTable itemtable, DataTable Varianttbl) { return null; }

        /// <summary>
        /// Builds the item, variant and settlement tables from the grid and the payment boxes,
        /// saves them through OrderBillSaveNew, prints each KOT and bill it returns, and clears the
        /// screen. A derived form's SaveOrder can take over once the tables are built.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                int SN2 = 1;
                string strguest = "";
                SqlCommand cmd = new SqlCommand();
                Double packingtotal = 0;
                Double deliverytotal = 0;
                bool bolitem = false;
                DataTable itemtable = global.Item();
                DataRow row;
                DataTable Varianttbl = global.Variant();
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    // Rows with a blank SN are skipped. Item types decide the target table: "C"
                    // and "I" are main lines, "D" are combo parts and "V" are variants.
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "C" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "I")
                        {
                            row = itemtable.NewRow();
                            row["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            row["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            row["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            row["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            row["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            row["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            row["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            row["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            row["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                            row["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            row["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                            // STS is sent as the grid holds it. filldatainGrid fills only cells 0
                            // to 21, so lines added here send it blank.
                            row["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                            // For open items the typed name is sent in Extra1, because their name
                            // is entered at the counter rather than taken from the master.
                            DataSet dsopen = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow dropen in dsopen.Tables[0].Rows)
                            {
                                if (dropen[0] != DBNull.Value && Convert.ToBoolean(dropen[0]))
                                {
                                    row["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            bolitem = true;
                            itemtable.Rows.Add(row);
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                        {
                            row = itemtable.NewRow();
                            row["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            row["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            row["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            row["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            row["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            row["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            row["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            row["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            // ITEM_TYP is written as "D" here rather than copied from cell 21.
                            row["ITEM_TYP"] = "D";
                            row["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            // Extra2 carries the parent combo code held in the MainItem cell,
                            // linking the part to its combo line.
                            row["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            row["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                            row["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                            DataSet dsopen = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow dropen in dsopen.Tables[0].Rows)
                            {
                                if (dropen[0] != DBNull.Value && Convert.ToBoolean(dropen[0]))
                                {
                                    row["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            bolitem = true;
                            itemtable.Rows.Add(row);
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                        {
                            row = Varianttbl.NewRow();
                            row["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            // Variant rows go to a separate table, keyed by the parent item code
                            // from cell 20 and the shared SN.
                            row["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            row["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            row["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            Varianttbl.Rows.Add(row);
                        }
                    }
                }
           
            // Only item lines set bolitem, so a grid holding nothing but variant rows is refused.
            if (!bolitem)
            {
                frmmsgok frmmsgok = new frmmsgok();
                frmmsgok.lblcaption.Text = "No Item";
                frmmsgok.lblmsg.Text = "Please Select Item";
                frmmsgok.ShowDialog();
                return;
            }
            // The dine-in and room forms built on this one save the lines as a KOT only.
            bool? saved = SaveOrder(itemtable, Varianttbl);
            // true clears the screen. false returns with the lines still on screen, and no bill or
            // settlement is saved.
            if (saved != null) { if (saved == true) btnclear_Click(this, new EventArgs()); return; }



            // Settlement() gives an empty table with the settlement columns. If no row is added
            // below, the procedure receives it empty.
            DataTable Settletbl = global.Settlement();


            // A blank tender is treated as 0. No settlement row is sent then, or when no payment
            // mode is chosen, and the bill is saved unsettled.
            if (txttender.Text == "") txttender.Text = "0";
            if (Convert.ToDouble(txttender.Text) > 0 && cbopaymentmode.Text !="")
            {
                row = Settletbl.NewRow();
                 row["Bill_No"] = lblBillNo.Text;
                 row["Tender"] = Convert.ToDouble(txttender.Text);
                 // SelectedValue is the settlement ID bound in bindpaymentmode.
                 row["SETT_Code"] = cbopaymentmode.SelectedValue.ToString();
                 row["Card_No"] = "";
                 row["Remark"] = "";
                row["Type"] = "B";
                // BillAmt is the rounded total from lblamt, the same figure the user sees.
                row["BillAmt"] = Convert.ToDouble(lblamt.Text);
                row["GuestID"] = "0";
                row["ROOM"] = "";
                 Settletbl.Rows.Add(row);
            }


            // The packing (type "7") and delivery (type "6") amounts are taken from the tax table
            // and passed as separate parameters as well as inside @tmptax.
            foreach (DataRow dre in dttaxes.Rows)
            {
                if (dre["TaxType"].ToString() == "7")
                    packingtotal += Convert.ToDouble(dre["Tax"]);
            }
            foreach (DataRow dre in dttaxes.Rows)
            {
                if (dre["TaxType"].ToString() == "6")
                    deliverytotal += Convert.ToDouble(dre["Tax"]);
            }


            // Steward, table, room and C_NO are sent blank and PAX as 0. This screen has no inputs
            // for them.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = global.conn;
            cmd.CommandText = "OrderBillSaveNew";
            cmd.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
            // @pos is typed Int, so the POS code text must hold a number.
            cmd.Parameters.Add("@pos", SqlDbType.Int).Value = global.objmain.Get_strPosCode();
            cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
            cmd.Parameters.Add("@KOTRemark", SqlDbType.NVarChar).Value = txtkotremark.Text;
            cmd.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@PAX", SqlDbType.Int).Value = 0;
            cmd.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = strguest;
            cmd.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = global.objmain.Get_Shift();
            cmd.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@C_NO", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
            // Coupon type and number are read from the global discount state, which the clear
            // button does not reset.
            cmd.Parameters.Add("@couponType", SqlDbType.NVarChar).Value = global.objmain.Get_g_CouponType();
            cmd.Parameters.Add("@couponno", SqlDbType.Int).Value = global.objmain.Get_g_couponNo();
            cmd.Parameters.Add("@ORDERN", SqlDbType.NVarChar).Value = "";
            // AddWithValue with a DataTable sends a table-valued parameter. The table's columns
            // are matched to the procedure's table type by position.
            cmd.Parameters.AddWithValue("@tmpitem", itemtable);
            cmd.Parameters.AddWithValue("@tmpVariant", Varianttbl);
            // This form prints the returned KOTs and bills itself after the save, and @printflag
            // is sent as "N".
            cmd.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "N";

            // The tax table is passed as computed on screen. @GFlag tells the procedure whether
            // tax editing is on.
            cmd.Parameters.AddWithValue("@tmptax", dttaxes);

            if (global.bolTaxEdit)
                cmd.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "Y";
            else
                cmd.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "N";
            cmd.Parameters.AddWithValue("@tmpsett", Settletbl);
            cmd.Parameters.AddWithValue("@packingcharge", packingtotal);
            cmd.Parameters.AddWithValue("@deliverycharge", deliverytotal);
            cmd.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
            // The procedure returns rows whose first column holds the KOT numbers and whose second
            // holds the bill numbers, each joined with '^'.
            SqlDataReader dr = cmd.ExecuteReader();
            DataSet ds = new DataSet();
            ds.Tables.Add("OrderBills");
            // Load reads the whole result before the reader is disposed. Each returned row is then
            // handled on its own.
            ds.Tables[0].Load(dr);
            dr.Dispose();
            cmd.Dispose();


            foreach (DataRow dr1 in ds.Tables[0].Rows)
            {
                {
                    // One OrderPrint prints every KOT number in the row, while each bill gets a
                    // new BillPrint.
                    OrderPrint orderp = new OrderPrint();
                    string KOTOrders = dr1[0].ToString();
                    string[] splitord = KOTOrders.ToString().Split('^');
                    foreach (var ord in splitord)
                    {
                        // Empty pieces from a leading, trailing or doubled '^' are skipped.
                        if (ord != "") orderp.PrintOrder(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), ord, false, "N");
                    }


                    string BillOrders = dr1[1].ToString();
                    string[] splitbill = BillOrders.Split('^');
                    foreach (var bill in splitbill)
                    {
                        if (bill != "")
                        {
                            BillPrint billp = new BillPrint();
                            billp.PrintBill(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), bill, false);
                            // Stock is posted per bill right after it prints, only when
                            // StockOnline is set.
                            if (global.StockOnline)
                            {
                                SqlCommand cmd1 = new SqlCommand("StockOperationSales", global.conn);
                                cmd1.CommandType = CommandType.StoredProcedure;
                                cmd1.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                                cmd1.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                                cmd1.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = bill;
                                cmd1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                                // An exception in printing or stock posting jumps to the catch.
                                // Bills later in the list are then neither printed nor posted, and
                                // the screen is not cleared.
                                cmd1.ExecuteNonQuery();
                            }

                        }
                    }
                }

            }

            // The screen is cleared only after saving and printing all succeed. On an exception
            // the lines stay on screen and the message is shown.
            btnclear_Click(this, new EventArgs());
              

            }
            catch (Exception ex)
            {
                // The error is only shown. Unlike filldatainGrid, nothing is written to the error
                // log.
                frmmsgok frmmsgok = new frmmsgok();
                frmmsgok.lblcaption.Text = "Error";
                frmmsgok.lblmsg.Text = ex.Message.ToString();
                frmmsgok.ShowDialog(); 

            }
        }

        private void btnncbill_Click(object sender, EventArgs e)
        {
            try
            {
                bool bolitem = false;
                // Reset before the dialog, so the value sent as @COMPGUEST is only what the
                // complimentary type dialog sets this time.
                global.g_strcomptype = "";
                frmselectNCType select = new frmselectNCType();
                // The dialog's result is not checked. The save continues with whatever
                // g_strcomptype holds after it closes.
                select.ShowDialog();

                string strguest = "";


                DataTable itemtable = global.Item();
                DataRow row;
                DataTable Varianttbl = global.Variant();
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    // The same row-to-table mapping as btnprint_Click, so a change to the item or
                    // variant columns has to be made in both.
                    if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "C" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "I")
                    {
                        row = itemtable.NewRow();
                        row["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        row["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                        row["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        row["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                        row["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                        row["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                        row["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                        row["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        row["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                        row["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                        row["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                        row["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                        DataSet dsopen = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        foreach (DataRow dropen in dsopen.Tables[0].Rows)
                        {
                            if (dropen[0] != DBNull.Value && Convert.ToBoolean(dropen[0]))
                            {
                                row["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                            }
                        }
                        bolitem = true;
                        itemtable.Rows.Add(row);
                    }
                    else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                    {
                        row = itemtable.NewRow();
                        row["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        row["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                        row["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        row["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                        row["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                        row["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                        row["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                        row["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        row["ITEM_TYP"] = "D";
                        row["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                        row["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                        row["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                        row["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                        DataSet dsopen = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        foreach (DataRow dropen in dsopen.Tables[0].Rows)
                        {
                            if (dropen[0] != DBNull.Value && Convert.ToBoolean(dropen[0]))
                            {
                                row["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                            }
                        }
                        bolitem = true;
                        itemtable.Rows.Add(row);
                    }
                    else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                    {
                        row = Varianttbl.NewRow();
                        row["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        row["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                        row["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        row["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        Varianttbl.Rows.Add(row);
                    }
                }
                if (!bolitem)
                {
                    frmmsgok frmmsgok = new frmmsgok();
                    frmmsgok.lblcaption.Text = "No Item";
                    frmmsgok.lblmsg.Text = "Please Select Item";
                    frmmsgok.ShowDialog();
                    return;
               }

                Double packingtotal = 0;
                Double deliverytotal = 0;

                // Packing and delivery amounts are taken from the type 7 and 6 rows of dttaxes, as
                // in Print Bill.
                foreach (DataRow dre in dttaxes.Rows)
                {
                    if (dre["TaxType"].ToString() == "7")
                        packingtotal += Convert.ToDouble(dre["Tax"]);
                }
                foreach (DataRow dre in dttaxes.Rows)
                {
                    if (dre["TaxType"].ToString() == "6")
                        deliverytotal += Convert.ToDouble(dre["Tax"]);
                }
                    

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = global.conn;
                cmd.CommandText = "OrderBillSaveNew";
                cmd.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                cmd.Parameters.Add("@pos", SqlDbType.Int).Value = global.objmain.Get_strPosCode();
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
                cmd.Parameters.Add("@KOTRemark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                cmd.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@PAX", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = strguest;
                cmd.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = global.objmain.Get_Shift();
                // The complimentary type chosen in the dialog is sent here, where Print Bill sends
                // a blank.
                cmd.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = global.g_strcomptype;
                cmd.Parameters.Add("@C_NO", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@couponType", SqlDbType.NVarChar).Value = global.objmain.Get_g_CouponType();
                cmd.Parameters.Add("@couponno", SqlDbType.Int).Value = global.objmain.Get_g_couponNo();
                cmd.Parameters.Add("@ORDERN", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.AddWithValue("@tmpitem", itemtable);
                cmd.Parameters.AddWithValue("@tmpVariant", Varianttbl);
                cmd.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "N";
                // @GFlag and @tmptax are added in the reverse order from Print Bill. Stored
                // procedure parameters are matched by name, so the order has no effect.
                if (global.bolTaxEdit)
                    cmd.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "Y";
                else
                    cmd.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "N";
                cmd.Parameters.AddWithValue("@tmptax", dttaxes);
                // Complimentary bills take their settlement from global.dtsettglobal instead of
                // building one from tender and payment mode.
                cmd.Parameters.AddWithValue("@tmpsett", global.dtsettglobal);
                cmd.Parameters.AddWithValue("@packingcharge", packingtotal);
                cmd.Parameters.AddWithValue("@deliverycharge", deliverytotal);
                cmd.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                SqlDataReader dr = cmd.ExecuteReader();
                DataSet ds = new DataSet();
                ds.Tables.Add("OrderBills");
                ds.Tables[0].Load(dr);
                dr.Dispose();
                cmd.Dispose();


                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {

                    
                    {

                        OrderPrint orderp = new OrderPrint();
                        string KOTOrders = dr1[0].ToString();
                        string[] splitord = KOTOrders.ToString().Split('^');
                        foreach (var ord in splitord)
                        {
                            if (ord != "") orderp.PrintOrder(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), ord, false, "N");
                        }


                        string BillOrders = dr1[1].ToString();
                        string[] splitbill = BillOrders.Split('^');
                        foreach (var bill in splitbill)
                        {
                            if (bill != "")
                            {
                                BillPrint billp = new BillPrint();
                                billp.PrintBill(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), bill, false);
                                if (global.StockOnline)
                                {
                                    SqlCommand cmd1 = new SqlCommand("StockOperationSales", global.conn);
                                    cmd1.CommandType = CommandType.StoredProcedure;
                                    cmd1.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                                    cmd1.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                                    cmd1.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = bill;
                                    cmd1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                                    cmd1.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                }
                // Cleared only after the save and every print and stock call succeed. An error
                // leaves the lines on screen.
                btnclear_Click(this, new EventArgs());


            }
            catch (Exception ex)
            {
                frmmsgok frmmsgok = new frmmsgok();
                frmmsgok.lblcaption.Text = "Error";
                frmmsgok.lblmsg.Text = ex.Message.ToString();
                frmmsgok.ShowDialog();
            }
        }



        /// <summary>
        /// Return moves through the closing fields: bill remark to payment mode, then tender, then
        /// the Print Bill button, through the handlers below.
        /// </summary>
        private void txtbillremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cbopaymentmode.Focus();
        }

        /// <summary>
        /// The guest master opens as a non-modal child of the same MDI parent. Nothing is read back
        /// from it.
        /// </summary>
        private void btnguestedit_Click(object sender, EventArgs e)
        {
            frmGuestMaster frmguest = new frmGuestMaster();
            frmguest.MdiParent = this.MdiParent;
            frmguest.Show();
        }

        private void btngsthelpHD_Click(object sender, EventArgs e)
        {

   
        }

        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                btngsthelpHD_Click(this, new EventArgs());
            } 
        }

        private void cbopaymentmode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txttender.Focus();
        }

        private void txttender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnprint.Focus();
        }

        private void txthdqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Restricts the entry of characters to digits, the decimal point and editing keystrokes (backspace). 
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // The single-decimal-point rule for qty applies only to items flagged for decimal
            // quantity.
            if (decimalqty)
            {
                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rate keeps the one-point rule for every item, unlike qty, where it applies only to
        /// decimal-qty items.
        /// </summary>
        private void txthdrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Restricts the entry of characters to digits, the decimal point and editing keystrokes (backspace). 
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
             //only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as rate, so the tender allows digits and at most one decimal point.
        /// </summary>
        private void txttender_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Restricts the entry of characters to digits, the decimal point and editing keystrokes (backspace). 
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
             //only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Return is tender minus total and goes negative while the tender is short. Example:
        /// tender 500 against a total of 208.00 shows 292.00.
        /// </summary>
        private void txttender_TextChanged(object sender, EventArgs e)
        {
            if (txttender.Text != "")
                if (lblamt.Text != "")
                    lblreturn.Text = (Convert.ToDouble(txttender.Text) - Convert.ToDouble(lblamt.Text)).ToString("0.00");
        }

        private void txttender_Leave(object sender, EventArgs e)
        {
            if (txttender.Text != "")
            {
                if (lblamt.Text != "")
                {
                    // Warns and returns focus when the tender is below the total, but does not
                    // block saving.
                    if (Convert.ToDouble(txttender.Text) < Convert.ToDouble(lblamt.Text))
                    {
                        MessageBox.Show("Tender Amount Can't be Less Than Bill Amount", "Tender");
                        txttender.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The lookup runs on every leave with text, including after item help has already filled
        /// the boxes.
        /// </summary>
        private void txtcodehd_Leave(object sender, EventArgs e)
        {
            if (txtcodehd.Text != "")
            {
                fillitemdetailhd();
            }
        }

        /// <summary>
        /// Drawn at btndiscount's size for whichever button has focus, so every button is expected
        /// to share that size.
        /// </summary>
        private void ColorButtonfocus(Button btn)
        {
            Bitmap bmp = new Bitmap(btndiscount.Width, btndiscount.Height);
            using (Graphics gph = Graphics.FromImage(bmp))
            {
                Rectangle rct = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                        rct,
                        Color.Red,
                        Color.Yellow,
                        LinearGradientMode.Vertical))
                {
                    gph.FillRectangle(linGrBrush, rct);
                }
            }
            // The focus image stays until the button's Leave calls ColorButton, which repaints
            // every button with the shared gradient.
            btn.BackgroundImage = bmp;
            btn.ForeColor = Color.DarkGreen;
        }

        /// <summary>
        /// Each Enter and Leave pair below moves one button between the focus gradient and the
        /// normal one. The Close button's Leave also goes through ColorButton, which gives it back
        /// its red image.
        /// </summary>
        private void btndiscount_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btndiscount);
        }

        private void btndiscount_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnprint_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnprint);
        }

        private void btnprint_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnncbill_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnncbill);
        }

        private void btnncbill_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnclear_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnclear);
        }

        private void btnclear_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnswitchposHD_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnswitchposHD);
        }

        private void btnswitchposHD_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnselectitem_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnselectitem);
        }

        private void btnselectitem_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnadditem_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnadditem);
        }

        private void btnadditem_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btndeleteitem_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btndeleteitem);
        }

        private void btndeleteitem_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        /// <summary>
        /// Each Paint handler draws a three-pixel outset border in the light system colour on all
        /// four sides, over the button's own painting.
        /// </summary>
        private void btndiscount_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btndiscount.ClientRectangle,
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprint.ClientRectangle,
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btnncbill_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnncbill.ClientRectangle,
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btnclear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclear.ClientRectangle,
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
            SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btnswitchposHD_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnswitchposHD.ClientRectangle,
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btnselectitem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnselectitem.ClientRectangle,
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btnadditem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnadditem.ClientRectangle,
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }

        private void btndeleteitem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btndeleteitem.ClientRectangle,
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Left
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Top
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, //Right
 SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); //Bottom
        }
                #endregion
        //========================================================================
            private System.Windows.Forms.Panel panelHD;
        private System.Windows.Forms.Panel pnlHDCode;
        private System.Windows.Forms.TextBox txthdamount;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnhditemhelp;
        private System.Windows.Forms.Button btnhdadd;
        private System.Windows.Forms.TextBox txthdremark;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txthddisc;
        private System.Windows.Forms.VScrollBar vScrollBar7;
        private System.Windows.Forms.TextBox txthdqty;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txthdrate;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtnamehd;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtcodehd;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckedListBox chkHDHH;

        /// <summary>
        /// The grid is public, so code outside the form can reach it, and the same column indexes
        /// apply there.
        /// </summary>
        public System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTaxes;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtkotremark;
        private System.Windows.Forms.TextBox txtbillremark;
        private System.Windows.Forms.Button btnEditTaxes;
        private System.Windows.Forms.Button btndiscount;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.Button btnncbill;
        private System.Windows.Forms.Button btnswitchposHD;
        private System.Windows.Forms.Label lblkotNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblamt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnclear;
        /// <summary>
        /// The order of these declarations does not matter. Grid code uses the index order set by
        /// Columns.AddRange in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxstru;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        /// <summary>
        /// Holds the base rate with two decimals and is sent as ACT_RATE. Combo parts store "0".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ActRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscAmt;
        /// <summary>
        /// Filled by the discount button with the discount master ID. filldatainGrid blanks it when
        /// a row is modified.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc_Allow;
        private System.Windows.Forms.DataGridViewTextBoxColumn itmGrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comp_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax4;
        /// <summary>
        /// For combo parts it holds the parent combo code, sent as Extra2. For variant rows it
        /// holds the parent item ID, sent as Itemid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MainItem;
        /// <summary>
        /// Holds "I", "C", "D" or "V". The save uses it to choose the target table, and modify
        /// skips "D" rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        /// <summary>
        /// The last column. filldatainGrid does not fill it, and both saves send its formatted text
        /// as STS.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn STS;
        private System.Windows.Forms.Button btnadditem;
        private System.Windows.Forms.Button btndeleteitem;
        private System.Windows.Forms.Button btnselectitem;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbopaymentmode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txttender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblreturn;
        private System.Windows.Forms.Label lblposName;
        #region "Windows Form Designer generated code"

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, before the base Form disposes
            // its controls.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// LeaveEvent restores this colour and EnterEvent uses FocusColor, the pale RGB 250, 249,
        /// 212, for the box that has focus.
        /// </summary>
        private Color NormalColor = Color.White;
        private Color FocusColor = Color.FromArgb(250, 249, 212);
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKotGenTA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelHD = new System.Windows.Forms.Panel();
            this.pnlHDCode = new System.Windows.Forms.Panel();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txthdamount = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btnhditemhelp = new System.Windows.Forms.Button();
            this.btnhdadd = new System.Windows.Forms.Button();
            this.txthdremark = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txthddisc = new System.Windows.Forms.TextBox();
            this.vScrollBar7 = new System.Windows.Forms.VScrollBar();
            this.txthdqty = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txthdrate = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtnamehd = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtcodehd = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.chkHDHH = new System.Windows.Forms.CheckedListBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxstru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc_Allow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itmGrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comp_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTaxes = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtkotremark = new System.Windows.Forms.TextBox();
            this.txtbillremark = new System.Windows.Forms.TextBox();
            this.btnEditTaxes = new System.Windows.Forms.Button();
            this.btndiscount = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.btnncbill = new System.Windows.Forms.Button();
            this.btnswitchposHD = new System.Windows.Forms.Button();
            this.lblkotNo = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblamt = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnclear = new System.Windows.Forms.Button();
            this.btnadditem = new System.Windows.Forms.Button();
            this.btndeleteitem = new System.Windows.Forms.Button();
            this.btnselectitem = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbopaymentmode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txttender = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblreturn = new System.Windows.Forms.Label();
            this.lblposName = new System.Windows.Forms.Label();
            this.panelHD.SuspendLayout();
            this.pnlHDCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHD
            // 
            this.panelHD.BackColor = System.Drawing.Color.Transparent;
            this.panelHD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelHD.Controls.Add(this.pnlHDCode);
            this.panelHD.Controls.Add(this.chkHDHH);
            this.panelHD.Location = new System.Drawing.Point(3, 2);
            this.panelHD.Name = "panelHD";
            this.panelHD.Size = new System.Drawing.Size(1001, 69);
            this.panelHD.TabIndex = 0;
            // 
            // pnlHDCode
            // 
            this.pnlHDCode.Controls.Add(this.txtSN);
            this.pnlHDCode.Controls.Add(this.label6);
            this.pnlHDCode.Controls.Add(this.txthdamount);
            this.pnlHDCode.Controls.Add(this.label61);
            this.pnlHDCode.Controls.Add(this.btnhditemhelp);
            this.pnlHDCode.Controls.Add(this.btnhdadd);
            this.pnlHDCode.Controls.Add(this.txthdremark);
            this.pnlHDCode.Controls.Add(this.label55);
            this.pnlHDCode.Controls.Add(this.label56);
            this.pnlHDCode.Controls.Add(this.txthddisc);
            this.pnlHDCode.Controls.Add(this.vScrollBar7);
            this.pnlHDCode.Controls.Add(this.txthdqty);
            this.pnlHDCode.Controls.Add(this.label57);
            this.pnlHDCode.Controls.Add(this.txthdrate);
            this.pnlHDCode.Controls.Add(this.label58);
            this.pnlHDCode.Controls.Add(this.txtnamehd);
            this.pnlHDCode.Controls.Add(this.label59);
            this.pnlHDCode.Controls.Add(this.txtcodehd);
            this.pnlHDCode.Controls.Add(this.label60);
            this.pnlHDCode.ForeColor = System.Drawing.Color.Black;
            this.pnlHDCode.Location = new System.Drawing.Point(1, 4);
            this.pnlHDCode.Name = "pnlHDCode";
            this.pnlHDCode.Size = new System.Drawing.Size(914, 60);
            this.pnlHDCode.TabIndex = 1;
            // 
            // txtSN
            // 
            this.txtSN.BackColor = System.Drawing.Color.White;
            this.txtSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSN.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSN.ForeColor = System.Drawing.Color.Black;
            this.txtSN.Location = new System.Drawing.Point(3, 32);
            this.txtSN.MaxLength = 20;
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(33, 25);
            this.txtSN.TabIndex = 45;
            this.txtSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSN_KeyPress);
            this.txtSN.Leave += new System.EventHandler(this.txtSN_Leave);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 15);
            this.label6.TabIndex = 44;
            this.label6.Text = "SN";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txthdamount
            // 
            this.txthdamount.BackColor = System.Drawing.Color.White;
            this.txthdamount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdamount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdamount.ForeColor = System.Drawing.Color.Black;
            this.txthdamount.Location = new System.Drawing.Point(579, 32);
            this.txthdamount.Name = "txthdamount";
            this.txthdamount.Size = new System.Drawing.Size(79, 25);
            this.txthdamount.TabIndex = 41;
            this.txthdamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(580, 10);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(76, 15);
            this.label61.TabIndex = 40;
            this.label61.Text = "Amount";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnhditemhelp
            // 
            this.btnhditemhelp.BackColor = System.Drawing.Color.White;
            this.btnhditemhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhditemhelp.ForeColor = System.Drawing.Color.Black;
            this.btnhditemhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnhditemhelp.Image")));
            this.btnhditemhelp.Location = new System.Drawing.Point(129, 31);
            this.btnhditemhelp.Name = "btnhditemhelp";
            this.btnhditemhelp.Size = new System.Drawing.Size(30, 27);
            this.btnhditemhelp.TabIndex = 39;
            this.btnhditemhelp.UseVisualStyleBackColor = false;
            this.btnhditemhelp.Click += new System.EventHandler(this.btnhditemhelp_Click);
            // 
            // btnhdadd
            // 
            this.btnhdadd.BackColor = System.Drawing.Color.White;
            this.btnhdadd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhdadd.ForeColor = System.Drawing.Color.Black;
            this.btnhdadd.Image = ((System.Drawing.Image)(resources.GetObject("btnhdadd.Image")));
            this.btnhdadd.Location = new System.Drawing.Point(867, 30);
            this.btnhdadd.Name = "btnhdadd";
            this.btnhdadd.Size = new System.Drawing.Size(43, 27);
            this.btnhdadd.TabIndex = 33;
            this.btnhdadd.UseVisualStyleBackColor = false;
            this.btnhdadd.Click += new System.EventHandler(this.btnhdadd_Click);
            // 
            // txthdremark
            // 
            this.txthdremark.BackColor = System.Drawing.Color.White;
            this.txthdremark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdremark.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdremark.ForeColor = System.Drawing.Color.Black;
            this.txthdremark.Location = new System.Drawing.Point(711, 32);
            this.txthdremark.MaxLength = 50;
            this.txthdremark.Name = "txthdremark";
            this.txthdremark.Size = new System.Drawing.Size(155, 25);
            this.txthdremark.TabIndex = 5;
            this.txthdremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthdremark_KeyDown);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(712, 10);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(152, 15);
            this.label55.TabIndex = 31;
            this.label55.Text = "Remark";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(661, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(50, 15);
            this.label56.TabIndex = 30;
            this.label56.Text = "Disc %";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txthddisc
            // 
            this.txthddisc.BackColor = System.Drawing.Color.White;
            this.txthddisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthddisc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthddisc.ForeColor = System.Drawing.Color.Black;
            this.txthddisc.Location = new System.Drawing.Point(662, 32);
            this.txthddisc.MaxLength = 5;
            this.txthddisc.Name = "txthddisc";
            this.txthddisc.Size = new System.Drawing.Size(47, 25);
            this.txthddisc.TabIndex = 4;
            // 
            // vScrollBar7
            // 
            this.vScrollBar7.Location = new System.Drawing.Point(561, 33);
            this.vScrollBar7.Minimum = 1;
            this.vScrollBar7.Name = "vScrollBar7";
            this.vScrollBar7.Size = new System.Drawing.Size(16, 21);
            this.vScrollBar7.TabIndex = 28;
            this.vScrollBar7.Value = 1;
            this.vScrollBar7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar7_Scroll);
            // 
            // txthdqty
            // 
            this.txthdqty.BackColor = System.Drawing.Color.White;
            this.txthdqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdqty.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdqty.ForeColor = System.Drawing.Color.Black;
            this.txthdqty.Location = new System.Drawing.Point(518, 32);
            this.txthdqty.MaxLength = 5;
            this.txthdqty.Name = "txthdqty";
            this.txthdqty.Size = new System.Drawing.Size(41, 25);
            this.txthdqty.TabIndex = 3;
            this.txthdqty.Text = "1";
            this.txthdqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdqty.TextChanged += new System.EventHandler(this.txthdqty_TextChanged);
            this.txthdqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthdqty_KeyPress);
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(520, 10);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(38, 15);
            this.label57.TabIndex = 6;
            this.label57.Text = "Qty";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txthdrate
            // 
            this.txthdrate.BackColor = System.Drawing.Color.White;
            this.txthdrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdrate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdrate.ForeColor = System.Drawing.Color.Black;
            this.txthdrate.Location = new System.Drawing.Point(436, 32);
            this.txthdrate.MaxLength = 8;
            this.txthdrate.Name = "txthdrate";
            this.txthdrate.Size = new System.Drawing.Size(79, 25);
            this.txthdrate.TabIndex = 2;
            this.txthdrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdrate.TextChanged += new System.EventHandler(this.txthdrate_TextChanged);
            this.txthdrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthdrate_KeyPress);
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(437, 10);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(77, 18);
            this.label58.TabIndex = 4;
            this.label58.Text = "Rate";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtnamehd
            // 
            this.txtnamehd.BackColor = System.Drawing.Color.White;
            this.txtnamehd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnamehd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnamehd.ForeColor = System.Drawing.Color.Black;
            this.txtnamehd.Location = new System.Drawing.Point(160, 32);
            this.txtnamehd.MaxLength = 40;
            this.txtnamehd.Name = "txtnamehd";
            this.txtnamehd.Size = new System.Drawing.Size(272, 25);
            this.txtnamehd.TabIndex = 1;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(164, 10);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(265, 14);
            this.label59.TabIndex = 2;
            this.label59.Text = "Item Name";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtcodehd
            // 
            this.txtcodehd.BackColor = System.Drawing.Color.White;
            this.txtcodehd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcodehd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcodehd.ForeColor = System.Drawing.Color.Black;
            this.txtcodehd.Location = new System.Drawing.Point(38, 32);
            this.txtcodehd.MaxLength = 20;
            this.txtcodehd.Name = "txtcodehd";
            this.txtcodehd.Size = new System.Drawing.Size(90, 25);
            this.txtcodehd.TabIndex = 0;
            this.txtcodehd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcodehd_KeyDown);
            this.txtcodehd.Leave += new System.EventHandler(this.txtcodehd_Leave);
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(41, 10);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(87, 15);
            this.label60.TabIndex = 80;
            this.label60.Text = "Item ID";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkHDHH
            // 
            this.chkHDHH.BackColor = System.Drawing.Color.Lavender;
            this.chkHDHH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHDHH.ForeColor = System.Drawing.Color.DarkRed;
            this.chkHDHH.FormattingEnabled = true;
            this.chkHDHH.Location = new System.Drawing.Point(917, 3);
            this.chkHDHH.Name = "chkHDHH";
            this.chkHDHH.Size = new System.Drawing.Size(74, 64);
            this.chkHDHH.TabIndex = 49;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.OrderNo,
            this.Code,
            this.Nam,
            this.Rate,
            this.Qty,
            this.Amt,
            this.Taxstru,
            this.Remark,
            this.ActRate,
            this.Disc,
            this.DiscAmt,
            this.DiscCode,
            this.Disc_Allow,
            this.itmGrp,
            this.Comp_Type,
            this.Tax1,
            this.Tax2,
            this.Tax3,
            this.Tax4,
            this.MainItem,
            this.ItemType,
            this.STS});
            this.grd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grd.Location = new System.Drawing.Point(4, 77);
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.RowHeadersWidth = 4;
            this.grd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.Height = 25;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(810, 395);
            this.grd.TabIndex = 24;
            // 
            // SN
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            this.SN.DefaultCellStyle = dataGridViewCellStyle2;
            this.SN.HeaderText = "SN";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 40;
            // 
            // OrderNo
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.OrderNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.OrderNo.HeaderText = "KOT No";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 90;
            // 
            // Code
            // 
            this.Code.HeaderText = "ID";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Width = 70;
            // 
            // Nam
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Ivory;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Nam.DefaultCellStyle = dataGridViewCellStyle4;
            this.Nam.HeaderText = "Item Name";
            this.Nam.Name = "Nam";
            this.Nam.ReadOnly = true;
            this.Nam.Width = 200;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DarkCyan;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Qty.Width = 50;
            // 
            // Amt
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Firebrick;
            this.Amt.DefaultCellStyle = dataGridViewCellStyle6;
            this.Amt.HeaderText = "Amount";
            this.Amt.Name = "Amt";
            this.Amt.ReadOnly = true;
            this.Amt.Width = 90;
            // 
            // Taxstru
            // 
            this.Taxstru.HeaderText = "TaxStru";
            this.Taxstru.Name = "Taxstru";
            this.Taxstru.ReadOnly = true;
            this.Taxstru.Visible = false;
            // 
            // Remark
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.Remark.DefaultCellStyle = dataGridViewCellStyle7;
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remark.Width = 110;
            // 
            // ActRate
            // 
            this.ActRate.HeaderText = "ActRate";
            this.ActRate.Name = "ActRate";
            this.ActRate.ReadOnly = true;
            this.ActRate.Visible = false;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Disc%";
            this.Disc.Name = "Disc";
            this.Disc.ReadOnly = true;
            this.Disc.Width = 70;
            // 
            // DiscAmt
            // 
            this.DiscAmt.HeaderText = "DiscAmt";
            this.DiscAmt.Name = "DiscAmt";
            this.DiscAmt.ReadOnly = true;
            this.DiscAmt.Visible = false;
            // 
            // DiscCode
            // 
            this.DiscCode.HeaderText = "DiscCode";
            this.DiscCode.Name = "DiscCode";
            this.DiscCode.ReadOnly = true;
            this.DiscCode.Visible = false;
            // 
            // Disc_Allow
            // 
            this.Disc_Allow.HeaderText = "DIsc Allow";
            this.Disc_Allow.Name = "Disc_Allow";
            this.Disc_Allow.ReadOnly = true;
            this.Disc_Allow.Visible = false;
            // 
            // itmGrp
            // 
            this.itmGrp.HeaderText = "Group";
            this.itmGrp.Name = "itmGrp";
            this.itmGrp.ReadOnly = true;
            this.itmGrp.Visible = false;
            // 
            // Comp_Type
            // 
            this.Comp_Type.HeaderText = "CompType";
            this.Comp_Type.Name = "Comp_Type";
            this.Comp_Type.ReadOnly = true;
            this.Comp_Type.Visible = false;
            // 
            // Tax1
            // 
            this.Tax1.HeaderText = "Tax1";
            this.Tax1.Name = "Tax1";
            this.Tax1.ReadOnly = true;
            this.Tax1.Visible = false;
            // 
            // Tax2
            // 
            this.Tax2.HeaderText = "Tax2";
            this.Tax2.Name = "Tax2";
            this.Tax2.ReadOnly = true;
            this.Tax2.Visible = false;
            // 
            // Tax3
            // 
            this.Tax3.HeaderText = "Tax3";
            this.Tax3.Name = "Tax3";
            this.Tax3.ReadOnly = true;
            this.Tax3.Visible = false;
            // 
            // Tax4
            // 
            this.Tax4.HeaderText = "Tax4";
            this.Tax4.Name = "Tax4";
            this.Tax4.ReadOnly = true;
            this.Tax4.Visible = false;
            // 
            // MainItem
            // 
            this.MainItem.HeaderText = "Main Item";
            this.MainItem.Name = "MainItem";
            this.MainItem.ReadOnly = true;
            this.MainItem.Visible = false;
            // 
            // ItemType
            // 
            this.ItemType.HeaderText = "ItemType";
            this.ItemType.Name = "ItemType";
            this.ItemType.ReadOnly = true;
            this.ItemType.Visible = false;
            // 
            // STS
            // 
            this.STS.HeaderText = "STS";
            this.STS.Name = "STS";
            this.STS.ReadOnly = true;
            this.STS.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(815, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Bill No.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBillNo
            // 
            this.lblBillNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNo.ForeColor = System.Drawing.Color.White;
            this.lblBillNo.Location = new System.Drawing.Point(886, 101);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(114, 21);
            this.lblBillNo.TabIndex = 26;
            this.lblBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(815, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "Sub Total";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSubtotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.ForeColor = System.Drawing.Color.White;
            this.lblSubtotal.Location = new System.Drawing.Point(886, 125);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(114, 21);
            this.lblSubtotal.TabIndex = 28;
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(815, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 16);
            this.label7.TabIndex = 29;
            this.label7.Text = "Discount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscount
            // 
            this.lblDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.ForeColor = System.Drawing.Color.White;
            this.lblDiscount.Location = new System.Drawing.Point(886, 149);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(114, 21);
            this.lblDiscount.TabIndex = 30;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(815, 173);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 16);
            this.label9.TabIndex = 31;
            this.label9.Text = "Taxes";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTaxes
            // 
            this.lblTaxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTaxes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxes.ForeColor = System.Drawing.Color.White;
            this.lblTaxes.Location = new System.Drawing.Point(886, 173);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(114, 21);
            this.lblTaxes.TabIndex = 32;
            this.lblTaxes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(0, 489);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 19);
            this.label11.TabIndex = 33;
            this.label11.Text = "KOT Remark";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(1, 518);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 19);
            this.label12.TabIndex = 34;
            this.label12.Text = "Bill Remark";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtkotremark
            // 
            this.txtkotremark.BackColor = System.Drawing.Color.White;
            this.txtkotremark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkotremark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkotremark.ForeColor = System.Drawing.Color.Black;
            this.txtkotremark.Location = new System.Drawing.Point(90, 489);
            this.txtkotremark.MaxLength = 50;
            this.txtkotremark.Name = "txtkotremark";
            this.txtkotremark.Size = new System.Drawing.Size(243, 22);
            this.txtkotremark.TabIndex = 6;
            // 
            // txtbillremark
            // 
            this.txtbillremark.BackColor = System.Drawing.Color.White;
            this.txtbillremark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbillremark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbillremark.ForeColor = System.Drawing.Color.Black;
            this.txtbillremark.Location = new System.Drawing.Point(90, 517);
            this.txtbillremark.MaxLength = 50;
            this.txtbillremark.Name = "txtbillremark";
            this.txtbillremark.Size = new System.Drawing.Size(243, 22);
            this.txtbillremark.TabIndex = 7;
            this.txtbillremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbillremark_KeyDown);
            // 
            // btnEditTaxes
            // 
            this.btnEditTaxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnEditTaxes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditTaxes.ForeColor = System.Drawing.Color.White;
            this.btnEditTaxes.Location = new System.Drawing.Point(529, 639);
            this.btnEditTaxes.Name = "btnEditTaxes";
            this.btnEditTaxes.Size = new System.Drawing.Size(162, 44);
            this.btnEditTaxes.TabIndex = 133;
            this.btnEditTaxes.Text = "Tax Detail";
            this.btnEditTaxes.UseVisualStyleBackColor = false;
            this.btnEditTaxes.Visible = false;
            this.btnEditTaxes.Click += new System.EventHandler(this.btnEditTaxes_Click);
            // 
            // btndiscount
            // 
            this.btndiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btndiscount.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndiscount.ForeColor = System.Drawing.Color.White;
            this.btndiscount.Location = new System.Drawing.Point(840, 315);
            this.btndiscount.Name = "btndiscount";
            this.btndiscount.Size = new System.Drawing.Size(162, 44);
            this.btndiscount.TabIndex = 8;
            this.btndiscount.Text = "Discount";
            this.btndiscount.UseVisualStyleBackColor = false;
            this.btndiscount.Click += new System.EventHandler(this.btndiscount_Click);
            this.btndiscount.Paint += new System.Windows.Forms.PaintEventHandler(this.btndiscount_Paint);
            this.btndiscount.Enter += new System.EventHandler(this.btndiscount_Enter);
            this.btndiscount.Leave += new System.EventHandler(this.btndiscount_Leave);
            // 
            // btnprint
            // 
            this.btnprint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnprint.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.White;
            this.btnprint.Location = new System.Drawing.Point(840, 360);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(162, 44);
            this.btnprint.TabIndex = 9;
            this.btnprint.Text = "Print Bill";
            this.btnprint.UseVisualStyleBackColor = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            this.btnprint.Paint += new System.Windows.Forms.PaintEventHandler(this.btnprint_Paint);
            this.btnprint.Enter += new System.EventHandler(this.btnprint_Enter);
            this.btnprint.Leave += new System.EventHandler(this.btnprint_Leave);
            // 
            // btnncbill
            // 
            this.btnncbill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnncbill.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnncbill.ForeColor = System.Drawing.Color.White;
            this.btnncbill.Location = new System.Drawing.Point(840, 403);
            this.btnncbill.Name = "btnncbill";
            this.btnncbill.Size = new System.Drawing.Size(162, 44);
            this.btnncbill.TabIndex = 10;
            this.btnncbill.Text = "NC Bill";
            this.btnncbill.UseVisualStyleBackColor = false;
            this.btnncbill.Click += new System.EventHandler(this.btnncbill_Click);
            this.btnncbill.Paint += new System.Windows.Forms.PaintEventHandler(this.btnncbill_Paint);
            this.btnncbill.Enter += new System.EventHandler(this.btnncbill_Enter);
            this.btnncbill.Leave += new System.EventHandler(this.btnncbill_Leave);
            // 
            // btnswitchposHD
            // 
            this.btnswitchposHD.BackColor = System.Drawing.Color.Crimson;
            this.btnswitchposHD.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnswitchposHD.FlatAppearance.BorderSize = 3;
            this.btnswitchposHD.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnswitchposHD.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnswitchposHD.ForeColor = System.Drawing.Color.Cornsilk;
            this.btnswitchposHD.Location = new System.Drawing.Point(839, 492);
            this.btnswitchposHD.Name = "btnswitchposHD";
            this.btnswitchposHD.Size = new System.Drawing.Size(162, 44);
            this.btnswitchposHD.TabIndex = 12;
            this.btnswitchposHD.Text = "Close";
            this.btnswitchposHD.UseVisualStyleBackColor = false;
            this.btnswitchposHD.Click += new System.EventHandler(this.btnswitchposHD_Click);
            this.btnswitchposHD.Paint += new System.Windows.Forms.PaintEventHandler(this.btnswitchposHD_Paint);
            this.btnswitchposHD.Enter += new System.EventHandler(this.btnswitchposHD_Enter);
            this.btnswitchposHD.Leave += new System.EventHandler(this.btnswitchposHD_Leave);
            // 
            // lblkotNo
            // 
            this.lblkotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblkotNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkotNo.ForeColor = System.Drawing.Color.White;
            this.lblkotNo.Location = new System.Drawing.Point(886, 77);
            this.lblkotNo.Name = "lblkotNo";
            this.lblkotNo.Size = new System.Drawing.Size(114, 21);
            this.lblkotNo.TabIndex = 139;
            this.lblkotNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(815, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 16);
            this.label13.TabIndex = 138;
            this.label13.Text = "KOT No.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblamt
            // 
            this.lblamt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblamt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblamt.ForeColor = System.Drawing.Color.White;
            this.lblamt.Location = new System.Drawing.Point(886, 197);
            this.lblamt.Name = "lblamt";
            this.lblamt.Size = new System.Drawing.Size(114, 21);
            this.lblamt.TabIndex = 141;
            this.lblamt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(815, 197);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 16);
            this.label15.TabIndex = 140;
            this.label15.Text = "Total";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnclear
            // 
            this.btnclear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnclear.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclear.ForeColor = System.Drawing.Color.White;
            this.btnclear.Location = new System.Drawing.Point(840, 448);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(162, 44);
            this.btnclear.TabIndex = 11;
            this.btnclear.Text = "Clear";
            this.btnclear.UseVisualStyleBackColor = false;
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            this.btnclear.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclear_Paint);
            this.btnclear.Enter += new System.EventHandler(this.btnclear_Enter);
            this.btnclear.Leave += new System.EventHandler(this.btnclear_Leave);
            // 
            // btnadditem
            // 
            this.btnadditem.BackColor = System.Drawing.Color.LimeGreen;
            this.btnadditem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadditem.ForeColor = System.Drawing.Color.Black;
            this.btnadditem.Location = new System.Drawing.Point(518, 475);
            this.btnadditem.Name = "btnadditem";
            this.btnadditem.Size = new System.Drawing.Size(97, 35);
            this.btnadditem.TabIndex = 14;
            this.btnadditem.Text = "&Add Item";
            this.btnadditem.UseVisualStyleBackColor = false;
            this.btnadditem.Click += new System.EventHandler(this.btnadditem_Click);
            this.btnadditem.Paint += new System.Windows.Forms.PaintEventHandler(this.btnadditem_Paint);
            this.btnadditem.Enter += new System.EventHandler(this.btnadditem_Enter);
            this.btnadditem.Leave += new System.EventHandler(this.btnadditem_Leave);
            // 
            // btndeleteitem
            // 
            this.btndeleteitem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(77)))), ((int)(((byte)(52)))));
            this.btndeleteitem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndeleteitem.ForeColor = System.Drawing.Color.Black;
            this.btndeleteitem.Location = new System.Drawing.Point(619, 475);
            this.btndeleteitem.Name = "btndeleteitem";
            this.btndeleteitem.Size = new System.Drawing.Size(97, 35);
            this.btndeleteitem.TabIndex = 15;
            this.btndeleteitem.Text = "&Delete Item";
            this.btndeleteitem.UseVisualStyleBackColor = false;
            this.btndeleteitem.Click += new System.EventHandler(this.btndeleteitem_Click);
            this.btndeleteitem.Paint += new System.Windows.Forms.PaintEventHandler(this.btndeleteitem_Paint);
            this.btndeleteitem.Enter += new System.EventHandler(this.btndeleteitem_Enter);
            this.btndeleteitem.Leave += new System.EventHandler(this.btndeleteitem_Leave);
            // 
            // btnselectitem
            // 
            this.btnselectitem.BackColor = System.Drawing.Color.SandyBrown;
            this.btnselectitem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnselectitem.ForeColor = System.Drawing.Color.Black;
            this.btnselectitem.Location = new System.Drawing.Point(419, 474);
            this.btnselectitem.Name = "btnselectitem";
            this.btnselectitem.Size = new System.Drawing.Size(97, 35);
            this.btnselectitem.TabIndex = 13;
            this.btnselectitem.Text = "&Modify Item";
            this.btnselectitem.UseVisualStyleBackColor = false;
            this.btnselectitem.Click += new System.EventHandler(this.btnselectitem_Click);
            this.btnselectitem.Paint += new System.Windows.Forms.PaintEventHandler(this.btnselectitem_Paint);
            this.btnselectitem.Enter += new System.EventHandler(this.btnselectitem_Enter);
            this.btnselectitem.Leave += new System.EventHandler(this.btnselectitem_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(864, 221);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 16);
            this.label1.TabIndex = 150;
            this.label1.Text = "Payment Mode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbopaymentmode
            // 
            this.cbopaymentmode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbopaymentmode.FormattingEnabled = true;
            this.cbopaymentmode.Location = new System.Drawing.Point(818, 240);
            this.cbopaymentmode.Name = "cbopaymentmode";
            this.cbopaymentmode.Size = new System.Drawing.Size(182, 24);
            this.cbopaymentmode.TabIndex = 151;
            this.cbopaymentmode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbopaymentmode_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(815, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 152;
            this.label2.Text = "Tender";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txttender
            // 
            this.txttender.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttender.Location = new System.Drawing.Point(886, 267);
            this.txttender.Name = "txttender";
            this.txttender.Size = new System.Drawing.Size(114, 22);
            this.txttender.TabIndex = 153;
            this.txttender.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txttender.TextChanged += new System.EventHandler(this.txttender_TextChanged);
            this.txttender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttender_KeyDown);
            this.txttender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttender_KeyPress);
            this.txttender.Leave += new System.EventHandler(this.txttender_Leave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(815, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 154;
            this.label3.Text = "Return";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblreturn
            // 
            this.lblreturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblreturn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblreturn.ForeColor = System.Drawing.Color.White;
            this.lblreturn.Location = new System.Drawing.Point(886, 292);
            this.lblreturn.Name = "lblreturn";
            this.lblreturn.Size = new System.Drawing.Size(114, 21);
            this.lblreturn.TabIndex = 155;
            this.lblreturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblposName
            // 
            this.lblposName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblposName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblposName.ForeColor = System.Drawing.Color.White;
            this.lblposName.Location = new System.Drawing.Point(336, 516);
            this.lblposName.Name = "lblposName";
            this.lblposName.Size = new System.Drawing.Size(502, 22);
            this.lblposName.TabIndex = 156;
            this.lblposName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmKotGenTA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.lblposName);
            this.Controls.Add(this.lblreturn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txttender);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbopaymentmode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnadditem);
            this.Controls.Add(this.btndeleteitem);
            this.Controls.Add(this.btnselectitem);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.lblamt);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblkotNo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnswitchposHD);
            this.Controls.Add(this.btnncbill);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.btndiscount);
            this.Controls.Add(this.btnEditTaxes);
            this.Controls.Add(this.txtbillremark);
            this.Controls.Add(this.txtkotremark);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblTaxes);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblBillNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panelHD);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmKotGenTA";
            this.Text = "KOT & Bill Generation";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmKotGenTA_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKotGenHD_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmKotGenHD_KeyPress);
            this.panelHD.ResumeLayout(false);
            this.pnlHDCode.ResumeLayout(false);
            this.pnlHDCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
