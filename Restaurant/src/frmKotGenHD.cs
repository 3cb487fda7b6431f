/*
 * Runs an order-entry screen that collects a guest's phone, name and address, builds order lines
 * in the grid, totals them with taxes and charges, saves the order through the OrderBillSaveNew
 * procedure and prints each KOT and bill number it returns. Load must run before anything else,
 * because it sizes the shared m_strTax array that showData fills on every recalculation.
 * fillitemdetailhd resolves an item code into per-item fields, and btnhdadd_Click passes those
 * fields to filldatainGrid, which adds or overwrites grid rows and then calls showData to rebuild
 * the totals and dttaxes. Tax Detail swaps in an edited dttaxes and recomputes with showDataEdit,
 * and both save buttons read the grid's columns by index together with dttaxes.
 */
#region << Using >>

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Restaurant
{
    /// <summary>
    /// One form instance holds the order in its grid until a save or Clear. Grid columns are read
    /// and written by fixed index throughout the class, so the column order set in
    /// InitializeComponent is part of every calculation and save below.
    /// </summary>
    public class frmKotGenHD : Form
    {
        private DataTable dttaxes;
        /// <summary>
        /// One row per active POS_TAXCODE: [0] name, [1] tax amount, [2] taxable amount, [3]
        /// TaxType, [4] ID, [5] IS_Manual. Being static, it is shared by every open instance of
        /// this form.
        /// </summary>
        public static string[,] m_strTax;

        /// <summary>
        /// Set once at Load from Loyality_Active. When true, Print Bill runs its loyalty step
        /// before saving, and NC Bill never does.
        /// </summary>
        bool bolloyalty = false;
        /// <summary>
        /// Set by Delete Item and cleared only when leaving txtSN finds a row with that SN, so a
        /// miss keeps delete mode on for the next time txtSN loses focus.
        /// </summary>
        bool bolitemdelete = false;
        bool DiscReason = false;
        bool billsettlement = false;
        /// <summary>
        /// Row count of m_strTax, taken at Load. Every loop over the tax array uses it as its upper
        /// bound, so it must match the array's first dimension.
        /// </summary>
        int taxcount = 0;
        /// <summary>
        /// Set from ITEM_OPEN by the last item lookup. When true, Enter in the code box unlocks the
        /// name and rate boxes. A null column keeps the value left by the previous item.
        /// </summary>
        bool isopenitem = false;
        /// <summary>
        /// Item_Combo of the last looked-up item. filldatainGrid turns "" or "N" into "I" and
        /// writes it to the ItemType column, which decides how each row is saved.
        /// </summary>
        string strItemTyp = "";
        /// <summary>
        /// Set from IS_decimal. Only when true does the quantity box refuse a second '.'.
        /// </summary>
        bool decimalqty = false;
        /// <summary>
        /// Set from Item_Disc and passed to the Disc_Allow column as "True" or "False". A master
        /// discount later changes only rows holding "True".
        /// </summary>
        bool discallow = false;
        /// <summary>
        /// TAXID of the last looked-up item. It is passed to filldatainGrid as the line's tax
        /// structure and stored in the Taxstru column, from which CalculateTax works.
        /// </summary>
        string strtaxtemplate = "";
        /// <summary>
        /// GrpID of the item's category, stored in the group column and saved as Grp. A category
        /// miss leaves the previous item's group in place.
        /// </summary>
        string itemgroup = "";

        /// <summary>
        /// InitializeComponent has already wired each control's own handlers, and then the
        /// focus-colour handlers are added for twelve text boxes. For txtcodehd and txtPhone, the
        /// designer's Leave handler therefore runs before LeaveEvent, because delegates run in the
        /// order they were added.
        /// </summary>
        public frmKotGenHD()
        {
            InitializeComponent();
            txtcodehd.Enter += new System.EventHandler(this.EnterEvent);
            txtcodehd.Leave += new System.EventHandler(this.LeaveEvent);
            txthdqty.Enter += new System.EventHandler(this.EnterEvent);
            txthdqty.Leave += new System.EventHandler(this.LeaveEvent);
            txtPhone.Enter += new System.EventHandler(this.EnterEvent);
            txtPhone.Leave += new System.EventHandler(this.LeaveEvent);
            txtguestname.Enter += new System.EventHandler(this.EnterEvent);
            txtguestname.Leave += new System.EventHandler(this.LeaveEvent);
            txtaddress1.Enter += new System.EventHandler(this.EnterEvent);
            txtaddress1.Leave += new System.EventHandler(this.LeaveEvent);
            txtaddress2.Enter += new System.EventHandler(this.EnterEvent);
            txtaddress2.Leave += new System.EventHandler(this.LeaveEvent);
            txtnamehd.Enter += new System.EventHandler(this.EnterEvent);
            txtnamehd.Leave += new System.EventHandler(this.LeaveEvent);
            txthdrate.Enter += new System.EventHandler(this.EnterEvent);
            txthdrate.Leave += new System.EventHandler(this.LeaveEvent);
            txthddisc.Enter += new System.EventHandler(this.EnterEvent);
            txthddisc.Leave += new System.EventHandler(this.LeaveEvent);
            txthdremark.Enter += new System.EventHandler(this.EnterEvent);
            txthdremark.Leave += new System.EventHandler(this.LeaveEvent);
            txtkotremark.Enter += new System.EventHandler(this.EnterEvent);
            txtkotremark.Leave += new System.EventHandler(this.LeaveEvent);
            txtbillremark.Enter += new System.EventHandler(this.EnterEvent);
            txtbillremark.Leave += new System.EventHandler(this.LeaveEvent);



        }
        /// <summary>
        /// Background restored by LeaveEvent. It matches the White that the designer sets on the
        /// text boxes, so leaving a box returns it to its starting look.
        /// </summary>
        Color NormalColor = Color.White;
        /// <summary>
        /// Pale yellow background shown while a wired text box has focus.
        /// </summary>
        Color FocusColor = Color.FromArgb(250, 249, 212);

        #region << Textbox enter and leave event >>

        /// <summary>
        /// Shared Enter handler. It recolours only TextBox or ComboBox senders and ignores any
        /// other control type.
        /// </summary>
        private void EnterEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                (sender as TextBox).BackColor = FocusColor;
            else if (sender is ComboBox)
                (sender as ComboBox).BackColor = FocusColor;
        }

        /// <summary>
        /// Counterpart of EnterEvent that restores NormalColor when focus leaves the same control.
        /// </summary>
        private void LeaveEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                (sender as TextBox).BackColor = NormalColor;
            else if (sender is ComboBox)
                (sender as ComboBox).BackColor = NormalColor;
        }
        #endregion
        /// <summary>
        /// Prepares the form before use. It sizes and fills the shared tax array, reads POS
        /// configuration flags, resizes the form, sets the caption and paints the buttons. Every
        /// command here runs on the shared global.conn.
        /// </summary>
        private void frmKotGenHD_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            cmd.Connection = global.conn;
            // Each reader is disposed before the next ExecuteReader. Without multiple active
            // result sets, a SqlConnection allows only one open reader at a time.
            SqlDataReader odr = cmd.ExecuteReader();
            if (odr.Read())
            {
                // count(*) always returns one row, so taxcount is set even when no code is active.
                // It is then 0, and the array has no rows.
                taxcount = Convert.ToInt32(odr[0].ToString());
            }
            odr.Dispose();
            cmd.Dispose();
            // The array is sized from the count just read. The loop below writes one row per
            // active tax code, so both reads must see the same set of codes.
            m_strTax = new string[taxcount, 6];
          
            //Read Tax Codes
            cmd.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'";
            cmd.Connection = global.conn;
            int i = 0;
            // Columns 1 and 2 are left unset here and are zeroed at the start of each showData.
            odr = cmd.ExecuteReader();
            // Row order follows what the server returns. The index k into m_strTax is only a
            // position, and the tax code's ID is kept separately in column 4.
            while (odr.Read())
            {
                m_strTax[i, 0] = odr[0].ToString();
                m_strTax[i, 3] = odr[1].ToString();
                m_strTax[i, 4] = odr[2].ToString();
                m_strTax[i, 5] = odr[3].ToString();
               
                i++;
            }
            odr.Dispose();
            cmd.Dispose();
            // Only the first POS_Config row is read. If the table is empty, every flag keeps its
            // field or global default.
            cmd.CommandText = "Select Bill_Settlement,STW_MAN,CVR_MAN,Add_Qty,DISCOUNT_REASON,Loyality_Active,FO_Link,Activate_Inventory,Add_Rate from POS_Config";
            cmd.Connection = global.conn;
            SqlDataReader ordr = cmd.ExecuteReader();
            if (ordr.Read())
            {
                // Loyality_Active is converted directly, so a null there throws and stops Load
                // before the caption and buttons are set.
                bolloyalty = Convert.ToBoolean(ordr["Loyality_Active"]);

                // FO_Link and Activate_Inventory are changed only when the column is non-null. The
                // other flags are converted directly and would throw on a null.
                if (ordr["FO_Link"].ToString() != "") global.bolfolink = Convert.ToBoolean(ordr["FO_Link"]);
                DiscReason = Convert.ToBoolean(ordr["DISCOUNT_REASON"]);
                billsettlement = Convert.ToBoolean(ordr["Bill_Settlement"]);
                if (ordr["Activate_Inventory"].ToString() != "") global.boldirectinv = Convert.ToBoolean(ordr["Activate_Inventory"]);
            }
            ordr.Dispose();
            cmd.Dispose();
            // The POS name is read from the main object when the form loads, so the caption does
            // not change while the form stays open.
            global.ResizeAllMdipos(this);
            // ColorButton runs last and sizes its bitmaps from btnprint and btnswitchposHD as they
            // stand after ResizeAllMdipos.
            lblposName.Text= "Bill Generation ("+ global.objmain.Get_strPosName()+ ")";
            ColorButton();

        }

        /// <summary>
        /// The Close button only closes the form. An order still in the grid is not saved.
        /// </summary>
        private void btnswitchposHD_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills a single table named "tbl" from one parameterised query.
        /// </summary>
        DataSet GetDatasetByParam(string sqlCmd, string paramName, object paramValue)
        {
            // Every caller reads Tables[0], which is the table filled here under the name "tbl".
            SqlDataAdapter adp = new SqlDataAdapter(sqlCmd, global.conn);
            // A null value passed to AddWithValue leaves the parameter unsent, so null is sent as
            // "".
            adp.SelectCommand.Parameters.AddWithValue(paramName, paramValue ?? "");
            DataSet ds = new DataSet();
            adp.Fill(ds, "tbl");
            return ds;
        }

        /// <summary>
        /// A phone with no matching guest leaves the name and address fields as they were. When
        /// several guests match, the last one wins.
        /// </summary>
        private void txtPhone_Leave(object sender, EventArgs e)
        {
            // Runs the same phone lookup as txtPhone_TextChanged once more when focus leaves, so
            // the guest fields show the match for the final phone text.
            if (txtPhone.Text != "")
            {
                
                DataSet dsguest = GetDatasetByParam("Select GuestName,Address_Line1,Address_Line2 from POS_Guest where Phone=@Phone", "@Phone", txtPhone.Text);

                // All rows are iterated instead of reading one, so an empty result changes nothing
                // and the typed name and address stay.
                foreach (DataRow rowguest in dsguest.Tables[0].Rows)
                {
                    txtguestname.Text = rowguest["GuestName"].ToString();
                    txtaddress1.Text = rowguest["Address_Line1"].ToString();
                    txtaddress2.Text = rowguest["Address_Line2"].ToString();


                }
            }
        }

        /// <summary>
        /// Paints one gradient bitmap onto every button except Close, which gets its own red
        /// gradient. It runs again on each button Leave to undo the focus colours.
        /// </summary>
        private void ColorButton()
        {
            // A single bitmap sized from btnprint is built once and assigned to every painted
            // button.
            Bitmap bmpButton = new Bitmap(btnprint.Width, btnprint.Height);
            using (Graphics graph = Graphics.FromImage(bmpButton))
            {

                Rectangle ImageSize = new Rectangle(0, 0, bmpButton.Width, bmpButton.Height);



                // The two gradient colours come from the main object, so the button look follows
                // the colours configured there.
                using (LinearGradientBrush lgb = new LinearGradientBrush(ImageSize,

                    global.objmain.Get_btnbackcolor1(),

                    global.objmain.Get_btnbackcolor2(),

                    LinearGradientMode.Vertical))



                    graph.FillRectangle(lgb, ImageSize);



            }
            // Only buttons placed directly on the form are enumerated. Buttons inside panelHD and
            // pnlHDCode keep their designer look.
            foreach (Button cnt in this.Controls.OfType<Button>())

            {if(cnt.Name!= "btnswitchposHD")
                {
                    cnt.BackgroundImage = bmpButton;

                    cnt.ForeColor = global.objmain.Get_btnForecolor();
                }
            }

            // The Close button gets its own bitmap, sized from itself and filled red to dark red,
            // with white text.
            Bitmap bmpButton1 = new Bitmap(btnswitchposHD.Width, btnswitchposHD.Height);
            using (Graphics graphic = Graphics.FromImage(bmpButton1))
            {

                Rectangle ImageSize = new Rectangle(0, 0, bmpButton1.Width, bmpButton1.Height);



                using (LinearGradientBrush lgb = new LinearGradientBrush(ImageSize,

                    System.Drawing.Color.Red,

                    System.Drawing.Color.DarkRed,

                    LinearGradientMode.Vertical))



                    graphic.FillRectangle(lgb, ImageSize);



            }

            btnswitchposHD.BackgroundImage = bmpButton1;
            btnswitchposHD.ForeColor = Color.White;

        }

        /// <summary>
        /// Looks up the entered code as an ID, short code or barcode, restricted to items that have
        /// a rate for this POS.
        /// </summary>
        void fillitemdetailhd()
        {
            // An empty code returns at once and leaves every item field and flag unchanged.
            if (txtcodehd.Text != "")
            {
                string catid="";
                // The tables are joined on ID, so an item without a rate row for this POS does not
                // match even when its master row exists.
                SqlDataAdapter adp = new SqlDataAdapter("Select * from POS_Item_Mst a,POS_Item_Rate b where a.ID=b.ID and (a.ID =@Code or a.Item_SCode=@Code or a.Item_BarCode=@Code) and b.POSID =@PosCode", global.conn);
                adp.SelectCommand.Parameters.AddWithValue("@Code", txtcodehd.Text);
                // A null value passed to AddWithValue leaves the parameter unsent, so nulls are
                // replaced with "".
                adp.SelectCommand.Parameters.AddWithValue("@PosCode", global.objmain.Get_strPosCode() ?? "");
                DataSet ds = new DataSet();
                adp.Fill(ds);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // When several rows match, the last one wins. The code box is normalised to
                    // the item ID.
                    txtcodehd.Text = row["ID"].ToString();
                    txtnamehd.Text = row["Item_Desc"].ToString();
                    txthdrate.Text = Convert.ToDouble(row["Item_Rate"]).ToString("0.00");
                    strItemTyp = row["Item_Combo"].ToString();
                    strtaxtemplate = row["TAXID"].ToString();
                    // These flags are overwritten only when the column is non-null.
                    if (row["Item_Disc"].ToString() != "") discallow = Convert.ToBoolean(row["Item_Disc"]);
                    if (row["IS_decimal"].ToString() != "") decimalqty = Convert.ToBoolean(row["IS_decimal"]);
                    if (row["ITEM_OPEN"].ToString() != "") isopenitem = Convert.ToBoolean(row["ITEM_OPEN"]);
                    catid = row["CATID"].ToString();


                }
                // No matching row leaves catid empty, so an unknown code also shows "Item Not
                // Active".
                if(catid=="")
                {
                    // Clearing code, name and rate makes the next Add stop at the "Select Item"
                    // check.
                    txtcodehd.Text = "";
                    txtnamehd.Text = "";
                    txthdrate.Text = "";
                    MessageBox.Show("Item Not Active", "Item");
                    return;
                }
                else
                {
                    // The category is looked up by the CATID kept from the last matching row.
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_CAT_MST where ID=@CatID";
                    cmd.Parameters.AddWithValue("@CatID", catid);
                    cmd.Connection = global.conn;
                    SqlDataReader osqldr = cmd.ExecuteReader();
                    if (osqldr.Read())
                    {
                        // The category's GrpID becomes the line's group and is saved as Grp.
                        itemgroup = osqldr["GrpID"].ToString();
                    }
                    osqldr.Dispose();
                    cmd.Dispose();
                }
         }
        }

        /// <summary>
        /// Opens the multi-column item picker with three visible columns. When a code comes back,
        /// it is resolved at once.
        /// </summary>
        private void btnhditemhelp_Click(object sender, EventArgs e)
        {
            ArrayList arlselect = new ArrayList();
            arlselect.Add("a.ID");
            arlselect.Add("a.ITEM_DESC");
            arlselect.Add("b.ITEM_Rate");
            ArrayList arldisplay = new ArrayList();
            arldisplay.Add("Item ID");
            arldisplay.Add("Item Name");
            arldisplay.Add("Item Rate");

            ArrayList arrcolwidth = new ArrayList();
            // Column widths in pixels for the ID, name and rate columns, in the same order as
            // arlselect and arldisplay.
            arrcolwidth.Add(100);
            arrcolwidth.Add(270);
            arrcolwidth.Add(100);

            // Only items whose master and rate rows both have Status 1 for this POS are listed.
            string sqlCmd = "select " + Convert.ToChar(1) + "  from POS_Item_Mst a, POS_Item_Rate b where a.ID =b.ID  and b.POSID ='" + global.objmain.Get_strPosCode() + "' and a.Status=1 and b.Status=1";

           
            // An empty return means the help was cancelled, and the item is not looked up.
            txtcodehd.Text = global.objmain.Help_MultiColumnItem(sqlCmd, arlselect, arldisplay, "Item Help", 100, 300, arrcolwidth);
            if (txtcodehd.Text != "")
            {
                fillitemdetailhd();
                // Focus goes back to the code box, so Enter can continue from there through
                // txtcodehd_KeyDown.
                txtcodehd.Focus();
            }
        }


        /// <summary>
        /// Quantity is reset to 1 rather than cleared, so the next item defaults to one unit.
        /// </summary>
        void clearitem()
        {
            txtcodehd.Text = "";
            txtnamehd.Text = "";
            txthdqty.Text = "1";
            txthdrate.Text = "";
            txthddisc.Text = "";
            txthdamount.Text = "";
            txthdremark.Text = "";
            // Clearing txtSN ends modify mode, so the next Add appends a new row instead of
            // overwriting one.
            txtSN.Text = "";
            txtcodehd.Focus();
        }



        /// <summary>
        /// Adds a line to the grid, or overwrites the line whose SN is in txtSN, after splitting a
        /// tax-inclusive rate into base plus tax. It then adds combo child lines when the item has
        /// combo parts and recalculates everything through showData. Any exception is shown and
        /// logged under "FILL DATA" and is not passed on to the caller.
        /// </summary>
        public void filldatainGrid(string ItemCode, string ItemName, double qty, double rate, string itemRemark, string taxstru, string incExtra, string uom, string batchNo, string discount, string subitem, string discallow,string group)
        {
            try
            {
                // SN given to combo child rows. Only the add path below changes it.
                int linenumber = 1;
                // The last POS_ORDERBILL row for this POS supplies the next KOT and bill numbers
                // shown on the form. When KOT_Manual is true, the KOT label is left as it was.
                DataSet ds = GetDatasetByParam("select * From POS_ORDERBILL where POSID=@PosCode", "@PosCode", global.objmain.Get_strPosCode());

                // Every row for this POS is visited and each one overwrites the labels, so the
                // last row returned sets them.
                foreach (DataRow rowkot in ds.Tables[0].Rows)
                {
                    if(rowkot["KOT_Manual"].ToString()!="")
                    {
                        if (Convert.ToBoolean(rowkot["KOT_Manual"]))
                        {

                        }
                        else
                        {
                            lblkotNo.Text = rowkot["ORD"].ToString();
                        }
                    }
                    else
                    {
                        lblkotNo.Text = rowkot["ORD"].ToString();
                    }
                    // The bill label is set from each row, whatever KOT_Manual holds.
                    lblBillNo.Text = rowkot["Bill"].ToString();

                }

             

                //Variant

                bool variantitem = false;
                SqlDataAdapter adpVar = new SqlDataAdapter("select * from POS_Variant_Group where Item_Code=@ItemCode", global.conn);
                adpVar.SelectCommand.Parameters.AddWithValue("@ItemCode", ItemCode ?? "");
                DataSet dsVar = new DataSet();
                adpVar.Fill(dsVar);
                if (dsVar.Tables[0].Rows.Count > 0) variantitem = true;


                //Rate Edit
                double localtax = 0.0;
                bool bolInclExtra = false;
                // localrate keeps the rate as entered. rate is overwritten by the split below, and
                // the residue step needs the original value.
                double localrate = rate;
                double taxamount = 0.0;
                // Only factors with calcType 'I' are read here. When none exist, bolInclExtra
                // stays false and the rate passes through unchanged.
                DataSet dstax1 = GetDatasetByParam("Select * from POS_TaxStruTrn where TaxStruID=@TaxStru and calcType='I'", "@TaxStru", taxstru);
                foreach (DataRow rowtax in dstax1.Tables[0].Rows)
                {

                    // The factors are summed into one percentage for the split. Two factors of 9
                    // and 9 give a divisor of 118.
                    localtax = localtax + Convert.ToDouble(rowtax["Factor"]);
                    bolInclExtra = true;
                }
                if (bolInclExtra)
                {
                    // An inclusive rate is split back into a base rate. Example: rate 10 with one
                    // 18% factor gives a base of 10*100/118 = 8.4746, stored as 8.47 because of
                    // the "0.00" round-trip.
                    rate = Convert.ToDouble((rate * 100 / (100 + localtax)).ToString("0.00"));
                    foreach (DataRow rowtax in dstax1.Tables[0].Rows)
                    {
                        // Each factor's tax is rounded to two places on its own before summing.
                        // With the example above that is 8.47*18/100 = 1.5246, kept as 1.52.
                        taxamount = taxamount + Convert.ToDouble((rate * Convert.ToDouble(rowtax["Factor"]) / 100).ToString("0.00"));
                    }
                    // The rounding residue is folded into the base so that base plus the summed
                    // taxes equals the entered rate. Example: 10 - 8.47 - 1.52 = 0.01, so the grid
                    // rate becomes 8.48.
                    rate = (localrate - rate - taxamount) + rate;

                }
                // An empty or "N" item type is stored as "I". The save loops send only "C", "I"
                // and "D" rows to @tmpitem and "V" rows to @tmpVariant, so any other type would
                // never be saved.
                if(strItemTyp=="" || strItemTyp=="N") strItemTyp="I";

                // A filled txtSN means a row is being modified rather than added. Every row whose
                // SN equals txtSN, other than combo part ("D") rows, is overwritten in place.
                if (txtSN.Text != "")
                {
                    for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                    {

                        // The SN cell and txtSN are both parsed as integers. A non-numeric value
                        // in either throws, and the catch below reports it.
                        if (Convert.ToInt32(grd.Rows[irow].Cells[0].FormattedValue) == Convert.ToInt32(txtSN.Text) && grd.Rows[irow].Cells[21].FormattedValue.ToString() != "D")
                        {

                            // The SN and KOT number are rewritten from txtSN and the current KOT
                            // label. The amount and ActRate follow the new rate.
                            grd.Rows[irow].Cells[0].Value = txtSN.Text;
                            grd.Rows[irow].Cells[1].Value = lblkotNo.Text;
                            grd.Rows[irow].Cells[2].Value = ItemCode;
                            grd.Rows[irow].Cells[3].Value = ItemName;
                            grd.Rows[irow].Cells[4].Value = rate.ToString();
                            grd.Rows[irow].Cells[5].Value = qty.ToString();
                            grd.Rows[irow].Cells[6].Value = (rate * qty).ToString("0.00");
                            grd.Rows[irow].Cells[7].Value = taxstru;
                            grd.Rows[irow].Cells[8].Value = itemRemark;
                            grd.Rows[irow].Cells[9].Value = rate.ToString("0.00");
                            grd.Rows[irow].Cells[10].Value = discount;
                            // Discount amount, discount code, Comp_Type, the four tax columns and
                            // MainItem are reset, so a discount code applied earlier to this row
                            // is dropped.
                            grd.Rows[irow].Cells[11].Value = Convert.ToString(0);
                            grd.Rows[irow].Cells[12].Value = "";
                            grd.Rows[irow].Cells[13].Value = discallow;
                            grd.Rows[irow].Cells[14].Value = group;
                            grd.Rows[irow].Cells[15].Value = "";
                            grd.Rows[irow].Cells[16].Value = "";
                            grd.Rows[irow].Cells[17].Value = "";
                            grd.Rows[irow].Cells[18].Value = "";
                            grd.Rows[irow].Cells[19].Value = "";
                            grd.Rows[irow].Cells[20].Value = "";
                            // ItemType follows strItemTyp, so a modified row takes the type of the
                            // last looked-up item.
                            grd.Rows[irow].Cells[21].Value = strItemTyp;

                        }
                    }
                }
                else
                {

                    // The grid column order is 0 SN, 1 KOT no, 2 item code, 3 name, 4 rate, 5 qty,
                    // 6 amount, 7 tax structure, 8 remark, 9 ActRate, 10 Disc%, 11 DiscAmt, 12
                    // DiscCode, 13 Disc_Allow, 14 group, 15 Comp_Type, 16-19 Tax1-Tax4, 20
                    // MainItem, 21 ItemType and 22 STS. The array stops at 21, so STS starts
                    // empty.
                    object[] arr1 = new object[]{ (grd.Rows.Count + 1).ToString(),lblkotNo.Text ,ItemCode, ItemName, rate.ToString(), qty.ToString(),
                    (rate * qty).ToString("0.00"),
                    taxstru ,itemRemark,rate.ToString("0.00"),discount,Convert.ToString(0),"",discallow,group,"","","","","","",strItemTyp};
                    // Rows.Add takes the values in column order. Example: with 2 rows already in
                    // the grid, this row gets SN "3".
                    grd.Rows.Add(arr1);
                    // After the Add, the row count equals the new row's SN. Combo child rows below
                    // reuse this number.
                    linenumber = grd.Rows.Count;
                }

                // Only the last grid row is left selected. That row is the one a Disc_On "S"
                // discount applies to.
                for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                {
                    grd.Rows[irow].Selected = false;
                }

                // After a modify this is still the last row, which need not be the row that was
                // changed.
                grd.Rows[grd.Rows.Count - 1].Selected = true;

                #region  Combo Item
                // Combo children are added only when POS_Combo_Item_Mst has at least one row for
                // this code. A "C" item without rows is billed as a single line.
                if (strItemTyp == "C")
                {
                    bool comboItem = false;
                    // Only whether a row exists matters, so the loop below stops at the first one.
                    SqlDataAdapter adpCombo = new SqlDataAdapter("select * from POS_Combo_Item_Mst where combo_Code=@ComboCode ", global.conn);
                    adpCombo.SelectCommand.Parameters.AddWithValue("@ComboCode", ItemCode ?? "");
                    DataSet dsCombo = new DataSet();
                    adpCombo.Fill(dsCombo);
                    foreach (DataRow rowcombo in dsCombo.Tables[0].Rows)
                    {
                        comboItem = true;
                        break;
                    }
                    if (comboItem)
                    {
                        // The transaction type is cleared before the selection dialog opens. The
                        // chosen children are then read back from the global itemcodecombo,
                        // itemNamecombo and itemqtycombo lists, which must stay index-aligned.
                        global.objmain.Set_TrnType("");
                        // ShowDialog blocks until the selection form closes, so the global combo
                        // lists are complete when they are read below.
                        frmSelectOpenCombo frmsop = new frmSelectOpenCombo();
                        frmsop.ItemCode = ItemCode;
                        frmsop.ItemName = ItemName;
                        frmsop.ShowDialog();
                        // If the dialog leaves the lists empty, no child rows are added and the
                        // parent stays alone in the grid.
                        for (int icombo = 0; icombo <= global.itemcodecombo.Count - 1; icombo++)
                        {
                           
                                // Child rows take the parent's SN and have an empty KOT number, a
                                // rate and amount of 0, a name prefixed with "**", and the parent
                                // code in MainItem. Their ItemType is "D", and the save loops send
                                // them with Extra2 set to that parent code.
                                object[] arrcombo = new object[]{ linenumber.ToString() ,"",global.itemcodecombo[icombo].ToString(), "**"+global.itemNamecombo[icombo].ToString(), "0",
                        global.itemqtycombo[icombo].ToString(),0.ToString("0.00"),
                    taxstru ,"","0","0",global.itemqtycombo[icombo].ToString(),"",discallow,group,"","","","","",ItemCode,"D"};
                                grd.Rows.Add(arrcombo);


                        }
                    }
                }
                #endregion
                // Totals are recalculated after every add or modify, so the labels and dttaxes
                // always reflect the current grid.
                showData();
            }
            catch (Exception ex)
            {
                // The user sees the message, and the same text is written to the error log under
                // "FILL DATA".
                MessageBox.Show(ex.Message.ToString(), "Error");
                global.InsertErrorLog("FILL DATA", ex.Message.ToString());
            }

        }


        /// <summary>
        /// Rebuilds the totals from the grid: subtotal, discount, per-tax sums in m_strTax, packing
        /// and delivery taxes, a fresh dttaxes and the grand total. Each call starts from zero, so
        /// it can run after any grid change, and it discards whatever Tax Detail had put into
        /// dttaxes.
        /// </summary>
        void showData()
        {
            int i;
            double total = 0.00, totalTax = 0.00, totalDisc = 0.00;
            double taxload = 0.00;
            double localamt2=0.00;
            ArrayList arrchk = new ArrayList();
            string Localxml = "";
            bool boltaxchk = false;
            int chkc = 0;

            double qty = 0.00;

            // Columns 1 and 2 of every tax row are zeroed first, so each call is a full recompute
            // rather than an increment.
            for (int itax = 0; itax <= taxcount - 1; itax++)
            {
                m_strTax[itax, 1] = "0";
                m_strTax[itax, 2] = "0";
            }
            for (i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows with an empty amount cell are skipped entirely. They add nothing to the
                // totals or taxes.
                if (grd.Rows[i].Cells[6].FormattedValue.ToString() != "")
                {


                    boltaxchk = false;
                    if (arrchk.Contains(grd.Rows[i].Cells[2].FormattedValue.ToString()))
                    {
                        boltaxchk = true;
                    }
                    if (boltaxchk == false)
                    {
                        arrchk.Add(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        chkc++;
                    }
                    // The amount is always recomputed from rate × qty, so an edited rate or qty
                    // cell takes effect here. Example: 8.48 × 2 = 16.96.
                    grd.Rows[i].Cells[6].Value = (Convert.ToDouble(grd.Rows[i].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    qty = qty+ Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());

                    // The subtotal adds the amount strings already rounded to two places, so each
                    // line adds at most two decimals.
                    total = total + Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString());
                    // The line discount is a percentage of the line amount. Example: 10% of 16.96
                    // gives 1.696, which is summed unrounded and shown as 1.70.
                    taxload = Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) / 100;
                    
                    totalDisc = totalDisc + taxload;
                    // ActRate is multiplied by qty here.
                    localamt2 = localamt2 + Convert.ToDouble(grd.Rows[i].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());

                    boltaxchk = false;

                    // CalculateTax gets the tax structure, the line amount and the line discount
                    // amount as strings. It returns entries separated by the character with code
                    // 2, whose fields are separated by the character with code 1.
                    Localxml = global.objmain.CalculateTax(grd.Rows[i].Cells[7].FormattedValue.ToString(), grd.Rows[i].Cells[6].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString()) / 100).ToString(),null);
                    // An empty result splits into one empty entry. Its field 0 matches no
                    // non-empty tax name, so nothing is added for that line.
                    string[] arr1 = Localxml.Split(new char[] { Convert.ToChar(2) });

                    for (int itax = 0; itax <= arr1.Length - 1; itax++)
                    {
                        // Field 0 is matched against the tax name. Field 1 is added to the tax
                        // amount and field 2 to the taxable amount.
                        string[] arr = arr1[itax].Split(new char[] { Convert.ToChar(1) });
                        // Each entry is compared with every tax code, so a name that appears twice
                        // among the active codes receives the amount twice.
                        for (int k = 0; k <= taxcount - 1; k++)
                        {
                            if (arr[0] != null)
                            {
                                if (arr[0].ToString() == m_strTax[k, 0])
                                {
                                    // Running sums are stored back as "0.00" strings, so each
                                    // addition is rounded to two places before the next one.
                                    m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(arr[1])).ToString("0.00");
                                    m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(arr[2])).ToString("0.00");
                                    // The per-line tax goes to one hidden column chosen by
                                    // TaxType: "0" to Tax1, "1" to Tax2, "3" to Tax3, and any
                                    // other type to Tax4. A later match of the same type
                                    // overwrites the earlier value.
                                    if (m_strTax[k, 3] == "0")
                                    {
                                        grd.Rows[i].Cells[16].Value = Convert.ToDouble(arr[1]);
                                    }
                                    else if (m_strTax[k, 3] == "1")
                                    {
                                        grd.Rows[i].Cells[17].Value = Convert.ToDouble(arr[1]);
                                    }
                                    else if (m_strTax[k, 3] == "3")
                                    {
                                        grd.Rows[i].Cells[18].Value = Convert.ToDouble(arr[1]);
                                    }
                                    else
                                    {
                                        grd.Rows[i].Cells[19].Value = Convert.ToDouble(arr[1]);
                                    }
                                }
                            }
                        }
                    }
                }
              
            

                if (grd.Rows[i].Cells[10].FormattedValue.ToString() == "I")
                {

                    if (localamt2 == total - (localamt2 + totalTax))
                    {
                    }
                    else
                    {
                        localamt2 = localamt2 + (total - (localamt2 + totalTax));
                    }
                }
            }

            #region Packing Charge
            // A packing tax structure id of 0 means no packing charge is applied.
            if(global.packingtaxid!=0) //Packing Charge 
            {

                string bolchk = "";
                // Only the TaxOn column of the packing structure's rows is read. The id is an
                // integer written into the query text.
                DataSet dsTax = global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + global.packingtaxid.ToString() + "' ", "Tbl");
                foreach (DataRow row in dsTax.Tables[0].Rows)
                {
                    // A single TaxOn row of "Amount" is enough to treat the whole structure as a
                    // fixed charge.
                    if (row["Taxon"].ToString() == "Amount") bolchk = "Y";
                }
                
                    // A fixed charge is calculated on a base of 0 and a discount of 0. Otherwise
                    // it is calculated on the bill subtotal and total discount.
                    if (bolchk == "Y") Localxml = global.objmain.CalculateTax(global.packingtaxid.ToString(), "0", "0", null);
                    else Localxml = global.objmain.CalculateTax(global.packingtaxid.ToString(), total.ToString(), totalDisc.ToString(), null);
              
                
                // The result is parsed like the per-line taxes, but only the m_strTax sums change
                // here. No grid cell is written for packing.
                string[] arrQ = Localxml.Split(new char[] { Convert.ToChar(2) });

                for (int itax = 0; itax <= arrQ.Length - 1; itax++)
                {
                    string[] arr = arrQ[itax].Split(new char[] { Convert.ToChar(1) });
                    for (int k = 0; k <= taxcount - 1; k++)
                    {
                        if (arr[0] != null)
                        {
                            if (arr[0].ToString() == m_strTax[k, 0])
                            {
                                m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(arr[1])).ToString("0.00");
                                m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(arr[2])).ToString("0.00");
                            }
                        }
                    }
                }
            }
            #endregion

            #region Delivery Charge
            // Delivery follows the same rule as packing, with its own tax structure id. A value of
            // 0 disables it.
            if (global.deliverytaxid != 0) //Delivery Charge
            {

                string bolchk = "";
                // Delivery reads its own structure's TaxOn rows, so packing and delivery can
                // differ in whether they are fixed charges.
                DataSet dsTax = global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + global.deliverytaxid.ToString() + "' ", "Tbl");
                foreach (DataRow row in dsTax.Tables[0].Rows)
                {
                    if (row["Taxon"].ToString() == "Amount") bolchk = "Y";
                }

                if (bolchk == "Y") Localxml = global.objmain.CalculateTax(global.deliverytaxid.ToString(), "0", "0", null);
                else Localxml = global.objmain.CalculateTax(global.deliverytaxid.ToString(), total.ToString(), totalDisc.ToString(), null);


                // Delivery tax entries add to the same m_strTax rows as line taxes when the names
                // match, so one tax name can combine item and delivery amounts.
                string[] arrQ = Localxml.Split(new char[] { Convert.ToChar(2) });

                for (int itax = 0; itax <= arrQ.Length - 1; itax++)
                {
                    string[] arr = arrQ[itax].Split(new char[] { Convert.ToChar(1) });
                    for (int k = 0; k <= taxcount - 1; k++)
                    {
                        if (arr[0] != null)
                        {
                            if (arr[0].ToString() == m_strTax[k, 0])
                            {
                                m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(arr[1])).ToString("0.00");
                                m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(arr[2])).ToString("0.00");
                            }
                        }
                    }
                }
            }
            #endregion Delivery Charge
            // Subtotal and discount labels are set before the tax rows are built. The subtotal
            // holds line amounts only, without taxes or charges.
            lblSubtotal.Text = total.ToString("0.00");
            lblDiscount.Text = totalDisc.ToString("0.00");

            // grtot collects only the tax amounts of the rows added to dttaxes below.
            double grtot = 0.00;
          

            #region Customize Tax
          
            // dttaxes is replaced with a fresh table here. Any amounts set earlier through Tax
            // Detail are lost on every recalculation.
            dttaxes = global.TaxTrn();

            for (int k = 0; k <= taxcount - 1; k++)
            {
                // A tax row is kept when its amount is non-zero or when its TaxType is "6" or "7".
                // TaxType "6" is read back as the delivery charge and "7" as the packing charge,
                // so those two rows reach Tax Detail even at zero.
                if (Convert.ToDouble(m_strTax[k, 1]) != 0 || m_strTax[k,3]=="6" || m_strTax[k, 3] == "7")
                {
                    // Taxable and Tax are copied as the "0.00" strings kept in m_strTax.
                    DataRow drtaxnew = dttaxes.NewRow();
                    drtaxnew["TaxCode"] = m_strTax[k, 4];
                    drtaxnew["TaxName"] = m_strTax[k, 0];
                    drtaxnew["Taxable"] = m_strTax[k, 2];
                    drtaxnew["Tax"] = m_strTax[k, 1];
                    drtaxnew["TaxType"] = m_strTax[k, 3];
                    dttaxes.Rows.Add(drtaxnew);
                    // The taxes label is the sum of the tax amounts of the rows kept above.
                    grtot += Convert.ToDouble(m_strTax[k, 1]);

                }


            }
        
            
            #endregion Customize Tax
            lblTaxes.Text = grtot.ToString("0.00");
            // The grand total is subtotal plus taxes minus discount, then passed to GetRoundOff.
            // Example: 16.96 + 2.75 - 1.696 = 18.014 before round-off.
            double grandtot = global.objmain.GetRoundOff(total + grtot - totalDisc);

            // lblamt shows whatever GetRoundOff returns, formatted to two decimals.
            lblamt.Text = grandtot.ToString("0.00");

        }

        /// <summary>
        /// Validates the entry fields and adds or modifies a grid line through filldatainGrid.
        /// </summary>
        private void btnhdadd_Click(object sender, EventArgs e)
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
                // Only an empty box or the exact text "0" reaches this message. Any other quantity
                // goes on to the add.
                MessageBox.Show("Enter Item Qty", "Item Qty");
                txthdqty.Focus();
            }
            else
            {
                // An empty discount becomes "0" because the totals code converts Disc% to a
                // number.
                if (txthddisc.Text == "") txthddisc.Text = "0";
                // "E" is passed as incExtra, and strtaxtemplate and itemgroup come from the last
                // item lookup.
                filldatainGrid(txtcodehd.Text, txtnamehd.Text, System.Convert.ToDouble(txthdqty.Text), System.Convert.ToDouble(txthdrate.Text), txthdremark.Text, strtaxtemplate, "E", "", "", txthddisc.Text, "", discallow.ToString(), itemgroup);

                // clearitem runs only after filldatainGrid returns, and by then the totals have
                // already been recalculated.
                clearitem();

            }
        }

        /// <summary>
        /// Resets the entry row, guest fields, number labels, remarks and totals. dttaxes and
        /// m_strTax are left as they are, and the next showData rebuilds both. Both save buttons
        /// also call this after a successful save.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            clearitem();
            txtaddress1.Text = "";
            txtaddress2.Text = "";
            lblkotNo.Text = "";
            lblBillNo.Text = "";
            lblamt.Text = "";
            txtguestname.Text = "";
            txtPhone.Text = "";
            txtkotremark.Text = "";
            txtbillremark.Text = "";
            lblSubtotal.Text = "";
            lblDiscount.Text = "";
            lblamt.Text = "";
            lblTaxes.Text = "";
            // Focus goes to the phone box, which has TabIndex 0, so the next order starts with the
            // guest.
            txtPhone.Focus();
        }

        /// <summary>
        /// The scroll bar's minimum is 1, so it cannot set a zero quantity.
        /// </summary>
        private void vScrollBar7_Scroll(object sender, ScrollEventArgs e)
        {
            // Writing the text raises txthdqty_TextChanged, so the amount preview follows the
            // scroll bar.
            txthdqty.Text = vScrollBar7.Value.ToString();
        }

        /// <summary>
        /// The amount preview updates only when both rate and qty parse. Nothing is written while
        /// either is invalid.
        /// </summary>
        private void txthdqty_TextChanged(object sender, EventArgs e)
        {
            // This is a preview only. txthdamount is never read when a line is added, because
            // filldatainGrid computes the amount from rate and qty itself.
            if (txthdrate.Text != "")
            {
                if (txthdqty.Text != "")
                {
                    double hdrate, hdqty;
                    if (double.TryParse(txthdrate.Text, out hdrate) && double.TryParse(txthdqty.Text, out hdqty))
                        txthdamount.Text = (hdrate * hdqty).ToString("0.00");
                }
            }
        }

        /// <summary>
        /// Same preview as the quantity handler, so a change in either box refreshes the amount.
        /// </summary>
        private void txthdrate_TextChanged(object sender, EventArgs e)
        {
            if (txthdrate.Text != "")
            {
                if (txthdqty.Text != "")
                {
                    double hdrate, hdqty;
                    if (double.TryParse(txthdrate.Text, out hdrate) && double.TryParse(txthdqty.Text, out hdqty))
                        txthdamount.Text = (hdrate * hdqty).ToString("0.00");
                }
            }
        }

        /// <summary>
        /// Puts the entry row in modify mode. txtSN is pre-set to 1, and leaving it loads that line
        /// for editing.
        /// </summary>
        private void btnselectitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
        }

        private void btnadditem_Click(object sender, EventArgs e)
        {
            // An empty, disabled txtSN makes the next Add append, because filldatainGrid
            // overwrites only when txtSN has text.
            txtSN.Enabled = false;
            txtSN.Text = "";
            txtcodehd.Focus();
        }

        /// <summary>
        /// Puts the entry row in delete mode. The flag is cleared only when leaving txtSN matches a
        /// line.
        /// </summary>
        private void btndeleteitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
            // The flag is set after focus moves into txtSN. txtSN_Leave reads it when focus later
            // leaves the box.
            bolitemdelete = true;
        }

        /// <summary>
        /// KeyPreview is on, so Enter anywhere moves focus to the next control in tab order. The
        /// empty catch covers the case where there is no next control.
        /// </summary>
        private void frmKotGenHD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // GetNextControl with true walks forward in tab order from the active control.
                    Control childCtrl = this.GetNextControl(this.ActiveControl, true);

                    childCtrl.Focus();
                }
                catch
                {
                }
            }
        }

        private void frmKotGenHD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 27 is Escape, which asks before closing.
            if (e.KeyChar == 27)
            {
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                    this.Close();
            }
        }

        private void txtaddress2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // KeyPreview is on, so the form's KeyDown has already moved focus to the next
                // control. This handler then sends it to the item code box instead.
                txtcodehd.Focus();
            }
        }

       

        /// <summary>
        /// For open items, Enter makes name and rate editable before quantity. An empty code jumps
        /// to the KOT remark.
        /// </summary>
        private void txtcodehd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The form-level KeyDown runs first. The Focus calls here decide where focus
                // finally lands.
                if (txtcodehd.Text == "")
                {
                    txtkotremark.Focus();
                }
                else
                {
                    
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
                // F1 opens the same item help as the help button.
                btnhditemhelp_Click(this, new EventArgs());

            }
        }

        private void txthdremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the line remark adds the line, so a whole line can be keyed without the
                // mouse.
                btnhdadd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Digits, control keys and '.' are accepted.
        /// </summary>
        private void txthdqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than a control key, a digit or '.' is swallowed before it reaches the
            // box.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if(decimalqty)
            {
                // The single-dot limit applies only to items flagged IS_decimal.
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// The rate always accepts at most one dot.
        /// </summary>
        private void txthdrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }


        private void txtcodehd_Leave(object sender, EventArgs e)
        {
            // Every leave of a non-empty code reloads name, rate and flags from the item master.
            // This replaces anything typed into those boxes for the current item.
            if (txtcodehd.Text != "")
            {
                fillitemdetailhd();
            }
        }

        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character filter as the quantity box, without the single-dot rule.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only rows with a KOT number are renumbered to their position. Combo child rows, whose
        /// KOT cell is empty, keep their number.
        /// </summary>
        void gridrearrage()
        {
            for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
            {
                if (grd.Rows[irow].Cells[1].FormattedValue.ToString() != "")
                {
                    grd.Rows[irow].Cells[0].Value = irow + 1;
                }
            }
        }
        /// <summary>
        /// Delete mode removes the first line with this SN and renumbers. Modify mode loads the
        /// line into the entry fields and keeps the SN, so the next Add overwrites it.
        /// </summary>
        private void txtSN_Leave(object sender, EventArgs e)
        {
            if (txtSN.Text != "")
            {
                if (bolitemdelete)
                {
                    for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                    {

                        if (Convert.ToInt32(txtSN.Text) == Convert.ToInt32(grd.Rows[irow].Cells[0].FormattedValue))
                        {
                            // The row is removed before renumbering and recalculation. The loop
                            // stops at once because the row indexes have shifted.
                            grd.Rows.RemoveAt(irow);
                            gridrearrage();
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
                    for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                    {

                        if (Convert.ToInt32(txtSN.Text) == Convert.ToInt32(grd.Rows[irow].Cells[0].FormattedValue))
                        {
                            // Focus goes to the code box, so leaving it reruns fillitemdetailhd
                            // and reloads name and rate from the master.
                            txtcodehd.Text = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                            txtnamehd.Text = grd.Rows[irow].Cells[3].FormattedValue.ToString();
                            txthdrate.Text = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                            txthdqty.Text = grd.Rows[irow].Cells[5].FormattedValue.ToString();
                            txthddisc.Text = grd.Rows[irow].Cells[10].FormattedValue.ToString();
                            txthdremark.Text = grd.Rows[irow].Cells[8].FormattedValue.ToString();
                            txtcodehd.Focus();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a coupon or a master discount after a rights check, then recomputes the totals.
        /// </summary>
        private void btndiscount_Click(object sender, EventArgs e)
        {

            // The administrator id from GetUserAdmin is compared with a fixed value. A match skips
            // the rights check entirely.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {


            }
            else
            {
                // Without the "BD" right, another user's permission is requested. An empty id
                // cancels.
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "BD", "S", "AD"))
                {
                    // The id that granted permission replaces global.g_strCurrentUID.
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BD", "AD");
                    if (global.g_strCurrentUID == "")
                    {

                        return;
                    }
                }
            }
            // The "TB" flag is set before the discount dialog. The dialog's choices are read back
            // through the global getters.
            global.objmain.Set_DiscFlag("TB");
            frmselectDiscount frmsd = new frmselectDiscount();
            frmsd.ShowDialog();
            // A coupon writes the global discount percentage into every row's Disc% cell.
            // Nothing is applied when the coupon type is empty.
            if (global.objmain.Get_g_DiscountType() == "C")
            {
                if (global.objmain.Get_g_CouponType() != "")
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // The coupon percentage is written to every row, whatever its Disc_Allow
                        // cell holds.
                        grd.Rows[i].Cells[10].Value = global.objmain.Get_g_discPercent();
                    }
                    // showData runs only when a coupon was applied. Otherwise the grid and totals
                    // stay unchanged.
                    showData();
                }
            }
            else if (global.objmain.Get_g_DiscountType() == "M")
            {
                // An empty discount code means no master discount was chosen, and nothing changes.
                if (global.objmain.Get_g_DiscountCode() != "")
                {
                    string strdiscOn="";
                    double dblpsamt=0.00;
                    double dblpsamt2 = 0.00;
                    string strfo="";
                    double localdiscper = 0.00;
                    // This one command object is reused for every query below.
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_DISC_Mst where ID=@DiscCode";
                    cmd.Parameters.AddWithValue("@DiscCode", global.objmain.Get_g_DiscountCode() ?? "");
                    cmd.Connection = global.conn;
                    SqlDataReader odr = cmd.ExecuteReader();
                    if (odr.Read())
                    {
                        strdiscOn = odr["Disc_On"].ToString();
                        // From_P and To_P are read as numbers and would throw on a null.
                        dblpsamt = Convert.ToDouble(odr["From_P"].ToString());
                        dblpsamt2 = Convert.ToDouble(odr["To_P"].ToString());
                        strfo = odr["Disc_FO"].ToString();
                    }
                    odr.Dispose();
                    cmd.Dispose();

                    // Disc_FO "O" asks for the percentage on the numeric keypad. For other
                    // discounts, localdiscper stays 0.
                    if (strfo == "O")
                    {
                        // The keypad runs in the mode set by Set_Numkey, and its entry is read
                        // back through Get_NumkeyVal. An empty entry leaves the percentage at 0.
                        global.objmain.Set_Numkey("DISBG");
                        frmnumkey fnumkey = new frmnumkey();
                        fnumkey.ShowDialog();
                       
                        if (global.objmain.Get_NumkeyVal() != "") localdiscper = Convert.ToDouble(global.objmain.Get_NumkeyVal());
                    }




                    #region Get DiscOn

                    // Disc_On "S" applies only to the selected grid row. It requires one row to be
                    // selected and the item to be listed in POS_DISC_ITEM for this discount.
                    if (strdiscOn == "S")
                    {
                        // With no selected row the method returns before showData, so the totals
                        // stay as they were.
                        if (grd.SelectedRows.Count == 0)
                            return;

                        // The @DiscCode parameter added earlier is still on the command, so only
                        // @ItemCode is added here.
                        cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@DiscCode and Item_Code =@ItemCode";
                        cmd.Parameters.AddWithValue("@ItemCode", grd.Rows[grd.SelectedRows[0].Index].Cells[2].FormattedValue.ToString());
                        cmd.Connection = global.conn;
                        odr = cmd.ExecuteReader();
                        // Without a matching POS_DISC_ITEM row, the selected line keeps its Disc%
                        // and discount code.
                        if (odr.Read())
                        {
                            if (strfo == "O") grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = localdiscper;
                            else  grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = odr["Disc_Per"].ToString();
                            grd.Rows[grd.SelectedRows[0].Index].Cells[12].Value = global.objmain.Get_g_DiscountCode();
                        }
                        odr.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        // Every row is checked on its own, so rows can end up with different
                        // percentages.
                        for (int i = 0; i <= grd.Rows.Count - 1; i++)
                        {
                            // Only rows whose Disc_Allow cell reads "True" (the item's Item_Disc
                            // flag) are considered.
                            if (grd.Rows[i].Cells[13].FormattedValue.ToString() == "True")
                            {
                                // "C" matches the discount by the item's group through its
                                // category. "I" matches it by item ID.
                                if (strdiscOn == "C")
                                {
                                    cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@DiscCode and ITMID in(select GrpID from POS_CAT_MST where ID in(select CATID from POS_ITEM_MST where ID=@ItemCode))";
                                }
                                else if (strdiscOn == "I")
                                {
                                    cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@DiscCode and ITMID =@ItemCode";
                                }
                                // The same command is reused for each row. Clearing its parameters
                                // prevents duplicate parameter names on the second pass.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@DiscCode", global.objmain.Get_g_DiscountCode() ?? "");
                                cmd.Parameters.AddWithValue("@ItemCode", grd.Rows[i].Cells[2].FormattedValue.ToString());

                                // A row with no matching discount item keeps its current Disc% and
                                // DiscCode.
                                odr = cmd.ExecuteReader();
                                if (odr.Read())
                                {
                                    // A matching row gets the keypad percentage (or the item's
                                    // Disc_Per for other discounts) as Disc% and the discount
                                    // code in DiscCode.
                                    grd.Rows[i].Cells[10].Value = strfo == "O" ? localdiscper : Convert.ToDouble(odr["Disc_Per"]);
                                    grd.Rows[i].Cells[12].Value = global.objmain.Get_g_DiscountCode();
                                }
                                odr.Dispose();
                                cmd.Dispose();
                            }
                        }
                    }
                    #endregion Get DiscOn
                    // The totals are recomputed once, after all rows have been updated.
                    showData();
                }
            }
        }

        /// <summary>
        /// This recalculates totals after Tax Detail, keeping the rows and charge amounts the user
        /// edited instead of rebuilding dttaxes as showData does.
        /// </summary>
        void showDataEdit()
        {
            int i;
            double total = 0.00, totalTax = 0.00, totalDisc = 0.00;
            double taxload = 0.00;
            double localamt2 = 0.00;

            double packingcharge = 0.00;
            double deliverycharge = 0.00;

            // The edited delivery ("6") and packing ("7") amounts must be read before the loop
            // below zeroes every Tax cell. Otherwise the charges and their taxes would be computed
            // on 0.
            foreach (DataRow rowtax in dttaxes.Rows)
            {
                if (rowtax["TaxType"].ToString() == "6") deliverycharge = Convert.ToDouble(rowtax["Tax"]);
                if (rowtax["TaxType"].ToString() == "7") packingcharge = Convert.ToDouble(rowtax["Tax"]);


            }

            // Every Tax cell is zeroed so the line loop and the charge sections can rebuild the
            // amounts by summing into the existing rows.
            foreach (DataRow rowtax in dttaxes.Rows)
            {
               
                 rowtax["Tax"] = 0;

                
            }

            ArrayList arrchk = new ArrayList();
            string Localxml = "";
            bool boltaxchk = false;
            int chkc = 0;

            double qty = 0.00;

            for (int itax = 0; itax <= taxcount - 1; itax++)
            {
                if(m_strTax[itax,3]!="True")
                {
                    m_strTax[itax, 1] = "0";
                    m_strTax[itax, 2] = "0";
                }

            }
            

            // Each line's amount, discount and taxes are computed as in showData. The difference
            // is where the taxes are summed.
            for (i = 0; i <= grd.Rows.Count - 1; i++)
            {
                if (grd.Rows[i].Cells[6].FormattedValue.ToString() != "")
                {


                    boltaxchk = false;
                    if (arrchk.Contains(grd.Rows[i].Cells[2].FormattedValue.ToString()))
                    {
                        boltaxchk = true;
                    }
                    if (boltaxchk == false)
                    {
                        arrchk.Add(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        chkc++;
                    }
                    grd.Rows[i].Cells[6].Value = (Convert.ToDouble(grd.Rows[i].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    qty = qty + Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());

                    total = total + Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString());
                    taxload = Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) / 100;

                    totalDisc = totalDisc + taxload;
                    localamt2 = localamt2 + Convert.ToDouble(grd.Rows[i].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());

                    boltaxchk = false;





                    // Line taxes are summed into the Tax column as plain doubles, without the
                    // "0.00" rounding that showData applies to each addition.
                    Localxml = global.objmain.CalculateTax(grd.Rows[i].Cells[7].FormattedValue.ToString(), grd.Rows[i].Cells[6].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString()) / 100).ToString(), null);
                    string[] arr1 = Localxml.Split(new char[] { Convert.ToChar(2) });

                    for (int itax = 0; itax <= arr1.Length - 1; itax++)
                    {
                        string[] arr = arr1[itax].Split(new char[] { Convert.ToChar(1) });
                        // Tax amounts are matched to dttaxes rows by TaxName. A name returned by
                        // CalculateTax with no row in dttaxes is not added.
                        foreach (DataRow rowtax in dttaxes.Rows)
                        {

                            
                            if (arr[0] != null)
                            {
                                if (arr[0].ToString() == rowtax["TaxName"].ToString())
                                {


                        
                                    // Only the Tax column is rebuilt. Taxable keeps the value left
                                    // by Tax Detail.
                                    rowtax["Tax"] = Convert.ToDouble(rowtax["Tax"]) + Convert.ToDouble(arr[1]);
                                }
                            }
                        }
                    }
                }
           

                if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "I")
                {

                    if (localamt2 == total - (localamt2 + totalTax))
                    {
                    }
                    else
                    {
                        localamt2 = localamt2 + (total - (localamt2 + totalTax));
                    }
                }
                
            }
          
            // Subtotal and discount come from the grid alone, so they match what showData would
            // show.
            lblSubtotal.Text = total.ToString("0.00");
            lblDiscount.Text = totalDisc.ToString("0.00");


            double local_taxamt = 0.00;

            #region Packing Charge
            if (global.packingtaxid != 0) //Packing Charge 
            {


                // Packing tax here is calculated on the edited packing charge with a zero
                // discount, not on the bill subtotal.
                Localxml = global.objmain.CalculateTax(global.packingtaxid.ToString(), packingcharge.ToString(), "0", null);
                string[] arrQ = Localxml.Split(new char[] { Convert.ToChar(2) });

                for (int itax = 0; itax <= arrQ.Length - 1; itax++)
                {
                    string[] arr = arrQ[itax].Split(new char[] { Convert.ToChar(1) });
                    // Packing tax entries are added to dttaxes rows by name, in the same way as
                    // line taxes.
                    foreach (DataRow rowtax in dttaxes.Rows)
                    {
                        if (arr[0] != null)
                        {
                            if (arr[0].ToString() == rowtax["TaxName"].ToString())
                            {


                                rowtax["Tax"] = Convert.ToDouble(rowtax["Tax"]) + Convert.ToDouble(arr[1]);
                            }
                        }
                    }
                }
            }
            #endregion
            #region Delivery Charge
            if (global.deliverytaxid != 0) //Delivery Charge
            {


                // Delivery tax is likewise calculated on the edited delivery amount with a zero
                // discount.
                Localxml = global.objmain.CalculateTax(global.deliverytaxid.ToString(), deliverycharge.ToString(), "0", null);


                string[] arrQ = Localxml.Split(new char[] { Convert.ToChar(2) });

                for (int itax = 0; itax <= arrQ.Length - 1; itax++)
                {
                    string[] arr = arrQ[itax].Split(new char[] { Convert.ToChar(1) });
                    foreach (DataRow rowtax in dttaxes.Rows)
                    {
                        if (arr[0] != null)
                        {
                            if (arr[0].ToString() == rowtax["TaxName"].ToString())
                            {


                                rowtax["Tax"] = Convert.ToDouble(rowtax["Tax"]) + Convert.ToDouble(arr[1]);
                            }
                        }
                    }
                }
            }
            #endregion Delivery Charge

            // The taxes label is summed from dttaxes rather than from m_strTax, so it reflects
            // only the rows present after editing.
            foreach (DataRow rowtax in dttaxes.Rows)
            {

                // Example: Tax values of 1.52, 1.23 and 0.00 give a taxes label of 2.75.
                local_taxamt = local_taxamt + Convert.ToDouble(rowtax["Tax"]);
               

            }



            lblTaxes.Text = local_taxamt.ToString("0.00");
            // This grand total uses the same formula as showData: subtotal plus edited taxes minus
            // discount, then round-off.
            double grandtot = global.objmain.GetRoundOff(total + local_taxamt  - totalDisc);

            lblamt.Text = grandtot.ToString("0.00");
        }

        /// <summary>
        /// Opens Tax Detail after a rights check and then recomputes with showDataEdit.
        /// </summary>
        private void btnEditTaxes_Click(object sender, EventArgs e)
        {
            // This admin user skips the rights check.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {


            }
            else
            {
                // Tax edits need the "TE" right, under the same scheme as the discount button's
                // "BD" right.
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "TE", "S", "AD"))
                {
                    // Without the "TE" right, another user's permission is requested. An empty id
                    // returned from that prompt cancels the action.
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "TE", "AD");
                    if (global.g_strCurrentUID == "")
                    {

                        return;
                    }
                }
            }
            // The shared table is reset before the dialog opens. Whatever the dialog leaves in
            // global.globaldttaxes becomes dttaxes, even if it stays this fresh table.
            global.globaldttaxes = global.TaxTrn();
            frmEditTaxes frmetax = new frmEditTaxes();
            // The dialog receives the current rows through dttaxdetail. Only global.globaldttaxes
            // is read back after it closes.
            frmetax.dttaxdetail = dttaxes;
            frmetax.ShowDialog();
            // The dialog's result replaces dttaxes. The table passed in through dttaxdetail is not
            // read back.
            dttaxes = global.globaldttaxes;
            // showDataEdit runs here and showData does not, because showData would rebuild dttaxes
            // and drop the edits.
            showDataEdit();
        }

        /// <summary>
        /// Saves the order with OrderBillSaveNew, prints every returned KOT and bill, and clears
        /// the form.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e) //KOT & Bill Print
        {
            try
            {
                // Stays empty unless the guest insert below returns a row. Its value goes to
                // @GUEST.
                string strguestid="";

                //Guest Master Insert
                if (txtPhone.Text != "" && txtguestname.Text!="")
                {
                    // The guest is saved only when both phone and name are filled. Otherwise
                    // @GUEST is sent as an empty string.
                    SqlCommand cmdHD = new SqlCommand("insertGuestMaster", global.conn);
                    // insertGuestMaster takes every listed parameter. Fields this form does not
                    // collect are sent as empty strings or zero.
                    cmdHD.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdHD.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                    cmdHD.Parameters.Add("@GuestName", SqlDbType.NVarChar).Value = txtguestname.Text.Trim();
                    cmdHD.Parameters.Add("@Phone", SqlDbType.NVarChar).Value = txtPhone.Text.Trim();
                    cmdHD.Parameters.Add("@Email", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Address_Line1", SqlDbType.NVarChar).Value = txtaddress1.Text;
                    cmdHD.Parameters.Add("@Address_Line2", SqlDbType.NVarChar).Value = txtaddress2.Text;
                    cmdHD.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Flag", SqlDbType.NVarChar).Value = "D";
                    cmdHD.Parameters.Add("@Status", SqlDbType.NVarChar).Value = "A";
                    // Guest dates use the local clock, while the order date comes from
                    // Get_SYSDATE.
                    cmdHD.Parameters.Add("@G_Date", SqlDbType.DateTime).Value = System.DateTime.Now;
                    cmdHD.Parameters.Add("@LAST_VISIT", SqlDbType.DateTime).Value = System.DateTime.Now;
                    cmdHD.Parameters.Add("@GSTIN_NO", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@AADHAR", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Bal_Point", SqlDbType.Float).Value = 0;
                    cmdHD.Parameters.Add("@Title", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Nationality", SqlDbType.Int).Value = 0;
                    cmdHD.Parameters.Add("@country", SqlDbType.Int).Value = 0;
                    cmdHD.Parameters.Add("@Sex", SqlDbType.NVarChar).Value = "M";
                    cmdHD.Parameters.Add("@ID_TYPE", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@ID_NO", SqlDbType.NVarChar).Value = "";
                    SqlDataReader oHD = cmdHD.ExecuteReader();
                    if (oHD.Read())
                    {
                        // The first column of the first result row is taken as the guest id for
                        // the order.
                        strguestid = oHD[0].ToString();
                    }
                    // The reader is closed before the save command runs on the same connection.
                    oHD.Close();
                    cmdHD.Dispose();
                    
                }

                // With loyalty active and a phone entered, rows flagged "True" in Tax4 get the
                // global discount percentage in DiscCode, and the totals are recomputed before
                // saving.
                if (bolloyalty)
                {
                    double locamt = 0.00;
                    if (txtPhone.Text != "")
                    {


                        for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                        {
                            if (grd.Rows[irow].Cells[19].FormattedValue.ToString()=="True")
                            {
                                locamt = locamt + Convert.ToDouble(grd.Rows[irow].Cells[8].FormattedValue);
                                

                            }
                        }

                        for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                        {
                            if (grd.Rows[irow].Cells[19].FormattedValue.ToString() == "True")
                            {
                                grd.Rows[irow].Cells[12].Value = global.discpercentage;
                            }
                        }
                        // This showData rebuilds dttaxes before the save, so when the loyalty step
                        // runs, computed rows replace any Tax Detail changes.
                        showData();
                    }
                }

               
                //Main Data
               
                bool boltemp = false;
                // Fresh tables are filled for each save, so no row from an earlier bill is carried
                // over.
                DataTable dtitem = global.Item();
                DataTable dtvariant = global.Variant();




                // Rows are saved in grid order, so each combo child follows its parent.
                for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                {

                    // Rows without an SN are not saved.
                    if (grd.Rows[irow].Cells[0].FormattedValue.ToString() != "")
                    {
                        
                        // "C" and "I" rows are saved as items carrying their own type.
                        if (grd.Rows[irow].Cells[21].FormattedValue.ToString() == "C" || grd.Rows[irow].Cells[21].FormattedValue.ToString() == "I")
                        {
                            DataRow drnewitem = dtitem.NewRow();
                            // Values are copied as the grid's formatted text, so numbers travel as
                            // strings into the table columns.
                            drnewitem["ITEMID"] = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                            drnewitem["ITEM_QTY"] = grd.Rows[irow].Cells[5].FormattedValue.ToString();
                            drnewitem["ITEM_RATE"] = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                            drnewitem["DISC"] = grd.Rows[irow].Cells[10].FormattedValue.ToString();
                            drnewitem["TAXID"] = grd.Rows[irow].Cells[7].FormattedValue.ToString();
                            drnewitem["Remark"] = grd.Rows[irow].Cells[8].FormattedValue.ToString();
                            drnewitem["Grp"] = grd.Rows[irow].Cells[14].FormattedValue.ToString();
                            drnewitem["SN"] = grd.Rows[irow].Cells[0].FormattedValue.ToString();
                            drnewitem["ITEM_TYP"] = grd.Rows[irow].Cells[21].FormattedValue.ToString();
                            drnewitem["ACT_RATE"] = grd.Rows[irow].Cells[9].FormattedValue.ToString();
                            drnewitem["COMP_TYPE"] = grd.Rows[irow].Cells[15].FormattedValue.ToString();
                            drnewitem["STS"] = grd.Rows[irow].Cells[22].FormattedValue.ToString();
                            // For open items, the name typed at the counter is sent in Extra1,
                            // because the name field can be edited for those items.
                            DataSet dsitem = GetDatasetByParam("select Item_Open from POS_ITEM_MST where ID=@ItemCode", "@ItemCode", grd.Rows[irow].Cells[2].FormattedValue.ToString());
                            foreach (DataRow rowitem in dsitem.Tables[0].Rows)
                            {
                                // The DBNull check comes first, so a null Item_Open counts as not
                                // open and is never converted.
                                if (rowitem[0] != DBNull.Value && Convert.ToBoolean(rowitem[0]))
                                {
                                    drnewitem["Extra1"] = grd.Rows[irow].Cells[3].FormattedValue.ToString();
                                }
                            }
                            // boltemp records that at least one item row was added. It is checked
                            // once the loop ends.
                            boltemp = true;
                            dtitem.Rows.Add(drnewitem);

                        }
                        else if (grd.Rows[irow].Cells[21].FormattedValue.ToString() == "D")
                        {
                            // Combo child rows are saved as items with ITEM_TYP "D". Their parent
                            // code from MainItem goes in Extra2.
                            DataRow drnewitem = dtitem.NewRow();
                            drnewitem["ITEMID"] = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                            drnewitem["ITEM_QTY"] = grd.Rows[irow].Cells[5].FormattedValue.ToString();
                            drnewitem["ITEM_RATE"] = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                            drnewitem["DISC"] = grd.Rows[irow].Cells[10].FormattedValue.ToString();
                            drnewitem["TAXID"] = grd.Rows[irow].Cells[7].FormattedValue.ToString();
                            drnewitem["Remark"] = grd.Rows[irow].Cells[8].FormattedValue.ToString();
                            drnewitem["Grp"] = grd.Rows[irow].Cells[14].FormattedValue.ToString();
                            drnewitem["SN"] = grd.Rows[irow].Cells[0].FormattedValue.ToString();
                            // ITEM_TYP is written as the literal "D" and not read from the cell.
                            drnewitem["ITEM_TYP"] = "D";
                            
                            drnewitem["ACT_RATE"] = grd.Rows[irow].Cells[9].FormattedValue.ToString();
                            drnewitem["Extra2"] = grd.Rows[irow].Cells[20].FormattedValue.ToString();
                            drnewitem["COMP_TYPE"] = grd.Rows[irow].Cells[15].FormattedValue.ToString();
                            drnewitem["STS"] = grd.Rows[irow].Cells[22].FormattedValue.ToString();
                            DataSet dsitem = GetDatasetByParam("select Item_Open from POS_ITEM_MST where ID=@ItemCode", "@ItemCode", grd.Rows[irow].Cells[2].FormattedValue.ToString());
                            foreach (DataRow rowitem in dsitem.Tables[0].Rows)
                            {
                                if (rowitem[0] != DBNull.Value && Convert.ToBoolean(rowitem[0]))
                                {
                                    drnewitem["Extra1"] = grd.Rows[irow].Cells[3].FormattedValue.ToString();
                                }
                            }
                            boltemp = true;
                            dtitem.Rows.Add(drnewitem);
                        }
                        else if (grd.Rows[irow].Cells[21].FormattedValue.ToString() == "V")
                        {
                            // Variant rows go to a separate table linked through the item code in
                            // MainItem.
                            DataRow drnewVar = dtvariant.NewRow();
                            // VariantID takes the row's item code, and Itemid takes the parent
                            // code from MainItem.
                            drnewVar["VariantID"] = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                            drnewVar["Itemid"] = grd.Rows[irow].Cells[20].FormattedValue.ToString(); 
                            drnewVar["SN"] = grd.Rows[irow].Cells[0].FormattedValue.ToString();
                            drnewVar["Item_Rate"] = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                            dtvariant.Rows.Add(drnewVar);

                        }
                    }
                }



                // Nothing is saved unless at least one "C", "I" or "D" row exists. A grid holding
                // only variant rows is rejected.
                if (boltemp==false)
                {
                    frmmsgok fm = new frmmsgok();
                    fm.lblcaption.Text = "No Item";
                    fm.lblmsg.Text = "Please Select Item";
                    fm.ShowDialog();
                    return;
                }

                // Packing (TaxType "7") and delivery (TaxType "6") amounts are summed from dttaxes
                // and sent as separate parameters, besides being inside @tmptax.
                double ppackingcharge = 0.00;
                // Several rows of one type are added together into one amount.
                foreach (DataRow rowtax in dttaxes.Rows)
                {
                    if (rowtax["TaxType"].ToString() == "7")
                    {
                        ppackingcharge = ppackingcharge + Convert.ToDouble(rowtax["Tax"]);

                    }
                }


                double pdeliverycharge = 0.00;
                foreach (DataRow rowtax in dttaxes.Rows)
                {
                    if (rowtax["TaxType"].ToString() == "6")
                    {
                        pdeliverycharge = pdeliverycharge + Convert.ToDouble(rowtax["Tax"]);

                    }
                }

                SqlCommand cmd1 = new SqlCommand();

                cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                cmd1.Connection = global.conn;
                cmd1.CommandText = "OrderBillSaveNew";
                cmd1.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                cmd1.Parameters.Add("@pos", SqlDbType.Int).Value =global.objmain.Get_strPosCode();
                // Get_SYSDATE supplies the business date used for the order, the prints and the
                // stock posting alike.
                cmd1.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                cmd1.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
                cmd1.Parameters.Add("@KOTRemark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                // Steward, table, room, covers and order number are sent empty or zero, because
                // this form collects none of them.
                cmd1.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@PAX", SqlDbType.Int).Value = 0; 
                cmd1.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = strguestid;
                cmd1.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = global.objmain.Get_Shift();
                cmd1.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@C_NO", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                // Coupon type and number are the values that the discount dialog left in the main
                // object.
                cmd1.Parameters.Add("@couponType", SqlDbType.NVarChar).Value = global.objmain.Get_g_CouponType();
                cmd1.Parameters.Add("@couponno", SqlDbType.Int).Value = global.objmain.Get_g_couponNo();
                cmd1.Parameters.Add("@ORDERN", SqlDbType.NVarChar).Value = "";

                // Table-valued parameters are passed with AddWithValue. Their column layout comes
                // from global.Item, global.Variant and global.TaxTrn.
                cmd1.Parameters.AddWithValue("@tmpitem", dtitem);
                cmd1.Parameters.AddWithValue("@tmpVariant", dtvariant);
                cmd1.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "N";
                cmd1.Parameters.AddWithValue("@tmptax", dttaxes);
                
                // @GFlag tells the procedure whether taxes were edited, taken from the global
                // tax-edit flag.
                if (global.bolTaxEdit) cmd1.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "Y";
                else cmd1.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "N";
                // @tmpsett receives the settlement table held in global.dtsettglobal.
                cmd1.Parameters.AddWithValue("@tmpsett", global.dtsettglobal);

                cmd1.Parameters.AddWithValue("@packingcharge", ppackingcharge);
                cmd1.Parameters.AddWithValue("@deliverycharge", pdeliverycharge);

                cmd1.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                // The whole result set is loaded before any printing starts, and the reader is
                // disposed before printing and stock posting use the connection.
                SqlDataReader odr = cmd1.ExecuteReader();
                DataSet ds = new DataSet();
                ds.Tables.Add("OrderBills");
                // Each result row holds KOT numbers in column 0 and bill numbers in column 1.
                ds.Tables[0].Load(odr);
                odr.Dispose();
                cmd1.Dispose();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // One OrderPrint object prints every KOT number in this result row.
                    OrderPrint oop = new OrderPrint();
                    
                    string localkotno = row[0].ToString();
                    // Several numbers can come back joined by '^'. Empty pieces, for example from
                    // a trailing '^', are skipped.
                    string[] str2 = localkotno.ToString().Split(new char[] { '^' });
                    foreach (string str21 in str2)
                    {
                        // Each KOT is printed with the business date and POS code. The false and
                        // "N" arguments are the same for every KOT.
                        if(str21!="") oop.PrintOrder(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), str21, false, "N");
                    }

                    string localbillno = row[1].ToString();
                    string[] str3 = localbillno.Split(new char[] { '^' });
                    foreach (string str31 in str3)
                    {
                        if (str31 != "")
                        {
                            // A new BillPrint is created for each bill number.
                            BillPrint sop = new BillPrint();

                            sop.PrintBill(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), str31, false);

                            // When online stock is on, stock is posted once per printed bill
                            // number.
                            if (global.StockOnline)
                            {
                                // Stock posting runs right after that bill prints. An exception
                                // here stops later prints and skips the clear.
                                SqlCommand cmd = new SqlCommand("StockOperationSales", global.conn);
                                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = str31;
                                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                                cmd.ExecuteNonQuery();
                            }

                        }
                    }
                }


                // The form is cleared only after everything is saved and printed. An exception
                // skips the clear, so the grid stays as entered.
                btnclear_Click(this, new EventArgs());
                
            }
            catch (Exception ex)
            {
                // Errors are shown in the form's message dialog. Unlike filldatainGrid, nothing is
                // written to the error log.
                frmmsgok fm = new frmmsgok();
                fm.lblcaption.Text = "Error";
                fm.lblmsg.Text = ex.Message.ToString();
                fm.ShowDialog();
            }
        }


        /// <summary>
        /// Saves and prints a no-charge bill. It uses the same steps as Print Bill, except that the
        /// loyalty step is left out and the no-charge type selected in the dialog is sent.
        /// </summary>
        private void btnncbill_Click(object sender, EventArgs e)
        {
            try
            {
                bool boltemp = false;
                double ppackingcharge = 0.00;
                double pdeliverycharge = 0.00;

                // The global no-charge type is reset before the dialog, so a value left from an
                // earlier bill is not reused.
                global.g_strcomptype = "";
                // The dialog sets global.g_strcomptype, which is read later for @COMPGUEST.
                frmselectNCType frmncbill = new frmselectNCType();
                frmncbill.ShowDialog();

                string strguestid = "";

                // The guest is saved with the same parameters as in Print Bill.
                if (txtPhone.Text != "" && txtguestname.Text != "")
                {
                    SqlCommand cmdHD = new SqlCommand("insertGuestMaster", global.conn);
                    cmdHD.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdHD.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                    cmdHD.Parameters.Add("@GuestName", SqlDbType.NVarChar).Value = txtguestname.Text.Trim();
                    cmdHD.Parameters.Add("@Phone", SqlDbType.NVarChar).Value = txtPhone.Text.Trim();
                    cmdHD.Parameters.Add("@Email", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Address_Line1", SqlDbType.NVarChar).Value = txtaddress1.Text;
                    cmdHD.Parameters.Add("@Address_Line2", SqlDbType.NVarChar).Value = txtaddress2.Text;
                    cmdHD.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Flag", SqlDbType.NVarChar).Value = "D";
                    cmdHD.Parameters.Add("@Status", SqlDbType.NVarChar).Value = "A";
                    cmdHD.Parameters.Add("@G_Date", SqlDbType.DateTime).Value = System.DateTime.Now;
                    cmdHD.Parameters.Add("@LAST_VISIT", SqlDbType.DateTime).Value = System.DateTime.Now;
                    cmdHD.Parameters.Add("@GSTIN_NO", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@AADHAR", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Bal_Point", SqlDbType.Float).Value = 0;
                    cmdHD.Parameters.Add("@Title", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@Nationality", SqlDbType.Int).Value = 0;
                    cmdHD.Parameters.Add("@country", SqlDbType.Int).Value = 0;
                    cmdHD.Parameters.Add("@Sex", SqlDbType.NVarChar).Value = "M";
                    cmdHD.Parameters.Add("@ID_TYPE", SqlDbType.NVarChar).Value = "";
                    cmdHD.Parameters.Add("@ID_NO", SqlDbType.NVarChar).Value = "";
                    SqlDataReader oHD = cmdHD.ExecuteReader();
                    if (oHD.Read())
                    {
                        strguestid = oHD[0].ToString();
                    }
                    oHD.Close();
                    cmdHD.Dispose();

                }

                //Main Data

               

                DataTable dtitem = global.Item();
                DataTable dtvariant = global.Variant();

                //tmpitem                

                for (int irow = 0; irow <= grd.Rows.Count - 1; irow++)
                {

                    // Unlike Print Bill, rows are not filtered on an empty SN here.
                    if (grd.Rows[irow].Cells[21].FormattedValue.ToString() == "C" || grd.Rows[irow].Cells[21].FormattedValue.ToString() == "I" )
                    {
                        DataRow drnewitem = dtitem.NewRow();
                        drnewitem["ITEMID"] = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                        drnewitem["ITEM_QTY"] = grd.Rows[irow].Cells[5].FormattedValue.ToString();
                        drnewitem["ITEM_RATE"] = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                        drnewitem["DISC"] = grd.Rows[irow].Cells[10].FormattedValue.ToString();
                        drnewitem["TAXID"] = grd.Rows[irow].Cells[7].FormattedValue.ToString();
                        drnewitem["Remark"] = grd.Rows[irow].Cells[8].FormattedValue.ToString();
                        drnewitem["Grp"] = grd.Rows[irow].Cells[14].FormattedValue.ToString();
                        drnewitem["SN"] = grd.Rows[irow].Cells[0].FormattedValue.ToString();
                        drnewitem["ITEM_TYP"] = grd.Rows[irow].Cells[21].FormattedValue.ToString();
                        drnewitem["ACT_RATE"] = grd.Rows[irow].Cells[9].FormattedValue.ToString();
                        drnewitem["COMP_TYPE"] = grd.Rows[irow].Cells[15].FormattedValue.ToString();
                        drnewitem["STS"] = grd.Rows[irow].Cells[22].FormattedValue.ToString();
                        DataSet dsitem = GetDatasetByParam("select Item_Open from POS_ITEM_MST where ID=@ItemCode", "@ItemCode", grd.Rows[irow].Cells[2].FormattedValue.ToString());
                        foreach (DataRow rowitem in dsitem.Tables[0].Rows)
                        {
                            if (rowitem[0] != DBNull.Value && Convert.ToBoolean(rowitem[0]))
                            {
                                drnewitem["Extra1"] = grd.Rows[irow].Cells[3].FormattedValue.ToString();
                            }
                        }
                        boltemp = true;
                        dtitem.Rows.Add(drnewitem);                        
                    }
                    else if (grd.Rows[irow].Cells[21].FormattedValue.ToString() == "D")
                    {
                        DataRow drnewitem = dtitem.NewRow();
                        drnewitem["ITEMID"] = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                        drnewitem["ITEM_QTY"] = grd.Rows[irow].Cells[5].FormattedValue.ToString();
                        drnewitem["ITEM_RATE"] = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                        drnewitem["DISC"] = grd.Rows[irow].Cells[10].FormattedValue.ToString();
                        drnewitem["TAXID"] = grd.Rows[irow].Cells[7].FormattedValue.ToString();
                        drnewitem["Remark"] = grd.Rows[irow].Cells[8].FormattedValue.ToString();
                        drnewitem["Grp"] = grd.Rows[irow].Cells[14].FormattedValue.ToString();
                        drnewitem["SN"] = grd.Rows[irow].Cells[0].FormattedValue.ToString();
                        drnewitem["ITEM_TYP"] = "D";
                        
                        drnewitem["Extra2"] = grd.Rows[irow].Cells[20].FormattedValue.ToString();
                        drnewitem["ACT_RATE"] = grd.Rows[irow].Cells[9].FormattedValue.ToString();
                       
                        drnewitem["COMP_TYPE"] = grd.Rows[irow].Cells[15].FormattedValue.ToString();
                        drnewitem["STS"] = grd.Rows[irow].Cells[22].FormattedValue.ToString();
                        DataSet dsitem = GetDatasetByParam("select Item_Open from POS_ITEM_MST where ID=@ItemCode", "@ItemCode", grd.Rows[irow].Cells[2].FormattedValue.ToString());
                        foreach (DataRow rowitem in dsitem.Tables[0].Rows)
                        {
                            if (rowitem[0] != DBNull.Value && Convert.ToBoolean(rowitem[0]))
                            {
                                drnewitem["Extra1"] = grd.Rows[irow].Cells[3].FormattedValue.ToString();
                            }
                        }
                        boltemp = true;
                        dtitem.Rows.Add(drnewitem);

                    }
                    else if (grd.Rows[irow].Cells[21].FormattedValue.ToString() == "V")
                    {
                        DataRow drnewVar = dtvariant.NewRow();
                        drnewVar["VariantID"] = grd.Rows[irow].Cells[2].FormattedValue.ToString();
                        drnewVar["Itemid"] = grd.Rows[irow].Cells[20].FormattedValue.ToString();
                        drnewVar["SN"] = grd.Rows[irow].Cells[0].FormattedValue.ToString();
                        drnewVar["Item_Rate"] = grd.Rows[irow].Cells[4].FormattedValue.ToString();
                        dtvariant.Rows.Add(drnewVar);

                    }
                }


                // As in Print Bill, a grid with no "C", "I" or "D" row is rejected before anything
                // is saved.
                if (boltemp==false)
                {
                    frmmsgok fm = new frmmsgok();
                    fm.lblcaption.Text = "No Item";
                    fm.lblmsg.Text = "Please Select Item";
                    fm.ShowDialog();
                    return;
                }


               
                // Packing and delivery amounts are summed from dttaxes exactly as in Print Bill.
                foreach (DataRow rowtax in dttaxes.Rows)
                {
                    if (rowtax["TaxType"].ToString() == "7")
                    {
                        ppackingcharge = ppackingcharge + Convert.ToDouble(rowtax["Tax"]);

                    }
                }

                foreach (DataRow rowtax in dttaxes.Rows)
                {
                    if (rowtax["TaxType"].ToString() == "6")
                    {
                        pdeliverycharge = pdeliverycharge + Convert.ToDouble(rowtax["Tax"]);

                    }
                }

                SqlCommand cmd1 = new SqlCommand();

                cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                cmd1.Connection = global.conn;
                cmd1.CommandText = "OrderBillSaveNew";
                cmd1.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                cmd1.Parameters.Add("@pos", SqlDbType.Int).Value = global.objmain.Get_strPosCode();
                cmd1.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                cmd1.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
                cmd1.Parameters.Add("@KOTRemark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                cmd1.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@PAX", SqlDbType.Int).Value = 0;
                cmd1.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = strguestid;
                cmd1.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = global.objmain.Get_Shift();
                // The no-charge type chosen above goes to @COMPGUEST. Print Bill sends an empty
                // string there.
                cmd1.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = global.g_strcomptype;
                cmd1.Parameters.Add("@C_NO", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd1.Parameters.Add("@couponType", SqlDbType.NVarChar).Value = global.objmain.Get_g_CouponType();
                cmd1.Parameters.Add("@couponno", SqlDbType.Int).Value = global.objmain.Get_g_couponNo();
                cmd1.Parameters.Add("@ORDERN", SqlDbType.NVarChar).Value = "";
                cmd1.Parameters.AddWithValue("@tmpitem", dtitem);
                cmd1.Parameters.AddWithValue("@tmpVariant", dtvariant);
                cmd1.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "N";
                // Parameters are matched to the procedure by name, so adding @GFlag before @tmptax
                // changes nothing compared with Print Bill.
                if (global.bolTaxEdit)  cmd1.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "Y";
                else cmd1.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "N";
                cmd1.Parameters.AddWithValue("@tmptax", dttaxes);
                cmd1.Parameters.AddWithValue("@tmpsett", global.dtsettglobal);
                cmd1.Parameters.AddWithValue("@packingcharge", ppackingcharge);
                cmd1.Parameters.AddWithValue("@deliverycharge", pdeliverycharge);


                cmd1.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                SqlDataReader odr = cmd1.ExecuteReader();
                DataSet ds = new DataSet();
                ds.Tables.Add("OrderBills");
                ds.Tables[0].Load(odr);
                odr.Dispose();
                cmd1.Dispose();

                // Printing and stock posting follow the same steps as in Print Bill.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    OrderPrint oop = new OrderPrint();
                    string localkotno = row[0].ToString();
                    string[] str2 = localkotno.ToString().Split(new char[] { '^' });
                    foreach (string str21 in str2)
                    {
                        if(str21!="") oop.PrintOrder(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), str21, false,"N");
                    }

                    string localbillno = row[1].ToString();
                    string[] str3 = localbillno.Split(new char[] { '^' });
                    foreach (string str31 in str3)
                    {
                        if (str31 != "")
                        {
                            BillPrint sop = new BillPrint();
                            
                            sop.PrintBill(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), str31,false);
                            if (global.StockOnline)
                            {
                                SqlCommand cmd = new SqlCommand("StockOperationSales", global.conn);
                                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
                                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = str31;
                                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }


                // The form is cleared only after every print and stock posting has finished.
                btnclear_Click(this, new EventArgs());
                
            }
            catch (Exception ex)
            {
                frmmsgok fm = new frmmsgok();
                fm.lblcaption.Text = "Error";
                fm.lblmsg.Text = ex.Message.ToString();
                fm.ShowDialog();
            }
        }

       
        private void txtbillremark_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form handler moves focus first, and this handler then puts
            // focus on Print Bill.
            if (e.KeyCode == Keys.Return)
                btnprint.Focus();
        }

        private void btnguestedit_Click(object sender, EventArgs e)
        {
            
            // Show is not modal, so focus returns to the phone box at once while the guest form
            // stays open as a child of the same MDI parent.
            frmGuestMaster frmgm = new frmGuestMaster();
            frmgm.MdiParent = this.MdiParent;
            frmgm.Show();
            txtPhone.Focus();
        }



        private void btngsthelpHD_Click(object sender, EventArgs e)
        {
           

            // The help's return value replaces the phone text, which triggers the guest lookup
            // through TextChanged.
            txtPhone.Text = global.objmain.Help_TwoColumn("POS_GUEST", "Phone", "GuestName", "Phone", "Guest Name", "Guest Help", 100, 300, "");
            txtPhone.Focus();
            
        }

       

        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 in the phone box opens the same guest help as the button.
            if (e.KeyCode == Keys.F1)
            {
                btngsthelpHD_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// This lookup runs on every change to the phone text, so partial numbers can match too.
        /// With no match, the fields keep their previous text.
        /// </summary>
        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            if (txtPhone.Text != "")
            {

                DataSet dsguest = GetDatasetByParam("Select GuestName,Address_Line1,Address_Line2 from POS_Guest where Phone=@Phone", "@Phone", txtPhone.Text);

                foreach (DataRow rowguest in dsguest.Tables[0].Rows)
                {
                    txtguestname.Text = rowguest["GuestName"].ToString();
                    txtaddress1.Text = rowguest["Address_Line1"].ToString();
                    txtaddress2.Text = rowguest["Address_Line2"].ToString();


                }
            }
        }

        #region Button focus Event

        /// <summary>
        /// The focus bitmap is sized from btnEditTaxes, whichever button receives it.
        /// </summary>
        void ColorButtonfocus(Button btn)
        {
            Bitmap bmpButton = new Bitmap(btnEditTaxes.Width, btnEditTaxes.Height);
            using (Graphics graph = Graphics.FromImage(bmpButton))
            {

                Rectangle ImageSize = new Rectangle(0, 0, bmpButton.Width, bmpButton.Height);

                // this rectangle will hold the size for the button image.
                using (LinearGradientBrush lgb = new LinearGradientBrush(ImageSize,

                    System.Drawing.Color.Red,

                    System.Drawing.Color.Yellow,

                    LinearGradientMode.Vertical))

                    // now draw the linear gradient.

                    graph.FillRectangle(lgb, ImageSize);

            }
            // The focused button gets a red-to-yellow gradient with dark green text until its
            // Leave handler calls ColorButton.
            btn.BackgroundImage = bmpButton;

            btn.ForeColor = System.Drawing.Color.DarkGreen;
        }

        /// <summary>
        /// Each button's Enter shows the focus gradient on that button only.
        /// </summary>
        private void btnEditTaxes_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnEditTaxes);
        }

        /// <summary>
        /// Leave repaints every top-level button through ColorButton, which also removes the focus
        /// gradient from this one.
        /// </summary>
        private void btnEditTaxes_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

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

        #endregion Button focus Event

        #region Button Paint Event

        /// <summary>
        /// Draws a 3-pixel outset border in the light system colour on all four sides, on top of
        /// the button's normal painting.
        /// </summary>
        private void btnEditTaxes_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnEditTaxes.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btndiscount_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btndiscount.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btnprint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnprint.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btnncbill_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnncbill.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btnclear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnclear.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btnswitchposHD_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnswitchposHD.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btnselectitem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnselectitem.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btnadditem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnadditem.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        private void btndeleteitem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btndeleteitem.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components. Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base Form release its controls.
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
        /// Creates and lays out all controls and wires their handlers. The grid columns are added
        /// in a fixed order that the index-based code in this form depends on, with SN at index 0
        /// and STS at index 22.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKotGenHD));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelHD = new System.Windows.Forms.Panel();
            this.txtaddress2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtaddress1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.btnguestedit = new System.Windows.Forms.Button();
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
            this.btnOBHDHelp = new System.Windows.Forms.Button();
            this.cboOBHD = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.chkHDHH = new System.Windows.Forms.CheckedListBox();
            this.btngsthelpHD = new System.Windows.Forms.Button();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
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
            this.panelHD.Controls.Add(this.txtaddress2);
            this.panelHD.Controls.Add(this.label3);
            this.panelHD.Controls.Add(this.label2);
            this.panelHD.Controls.Add(this.txtaddress1);
            this.panelHD.Controls.Add(this.label1);
            this.panelHD.Controls.Add(this.txtguestname);
            this.panelHD.Controls.Add(this.btnguestedit);
            this.panelHD.Controls.Add(this.pnlHDCode);
            this.panelHD.Controls.Add(this.btnOBHDHelp);
            this.panelHD.Controls.Add(this.cboOBHD);
            this.panelHD.Controls.Add(this.label44);
            this.panelHD.Controls.Add(this.chkHDHH);
            this.panelHD.Controls.Add(this.btngsthelpHD);
            this.panelHD.Controls.Add(this.txtPhone);
            this.panelHD.Controls.Add(this.label27);
            this.panelHD.Location = new System.Drawing.Point(3, 2);
            this.panelHD.Name = "panelHD";
            this.panelHD.Size = new System.Drawing.Size(1001, 106);
            this.panelHD.TabIndex = 23;
            // 
            // txtaddress2
            // 
            this.txtaddress2.BackColor = System.Drawing.Color.White;
            this.txtaddress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtaddress2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtaddress2.ForeColor = System.Drawing.Color.Black;
            this.txtaddress2.Location = new System.Drawing.Point(608, 21);
            this.txtaddress2.MaxLength = 50;
            this.txtaddress2.Name = "txtaddress2";
            this.txtaddress2.Size = new System.Drawing.Size(248, 25);
            this.txtaddress2.TabIndex = 3;
            this.txtaddress2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtaddress2_KeyDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(611, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 16);
            this.label3.TabIndex = 134;
            this.label3.Text = "Address Line2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(361, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(243, 16);
            this.label2.TabIndex = 133;
            this.label2.Text = "Address Line1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtaddress1
            // 
            this.txtaddress1.BackColor = System.Drawing.Color.White;
            this.txtaddress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtaddress1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtaddress1.ForeColor = System.Drawing.Color.Black;
            this.txtaddress1.Location = new System.Drawing.Point(358, 21);
            this.txtaddress1.MaxLength = 50;
            this.txtaddress1.Name = "txtaddress1";
            this.txtaddress1.Size = new System.Drawing.Size(248, 25);
            this.txtaddress1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(164, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.TabIndex = 131;
            this.label1.Text = "Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = System.Drawing.Color.White;
            this.txtguestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtguestname.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtguestname.ForeColor = System.Drawing.Color.Black;
            this.txtguestname.Location = new System.Drawing.Point(159, 21);
            this.txtguestname.MaxLength = 40;
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(197, 25);
            this.txtguestname.TabIndex = 1;
            // 
            // btnguestedit
            // 
            this.btnguestedit.Image = ((System.Drawing.Image)(resources.GetObject("btnguestedit.Image")));
            this.btnguestedit.Location = new System.Drawing.Point(131, 21);
            this.btnguestedit.Name = "btnguestedit";
            this.btnguestedit.Size = new System.Drawing.Size(27, 24);
            this.btnguestedit.TabIndex = 129;
            this.btnguestedit.UseVisualStyleBackColor = true;
            this.btnguestedit.Click += new System.EventHandler(this.btnguestedit_Click);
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
            this.pnlHDCode.Location = new System.Drawing.Point(1, 49);
            this.pnlHDCode.Name = "pnlHDCode";
            this.pnlHDCode.Size = new System.Drawing.Size(914, 53);
            this.pnlHDCode.TabIndex = 55;
            // 
            // txtSN
            // 
            this.txtSN.BackColor = System.Drawing.Color.White;
            this.txtSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSN.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSN.ForeColor = System.Drawing.Color.Black;
            this.txtSN.Location = new System.Drawing.Point(3, 25);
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
            this.label6.Location = new System.Drawing.Point(5, 7);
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
            this.txthdamount.Location = new System.Drawing.Point(579, 25);
            this.txthdamount.Name = "txthdamount";
            this.txthdamount.Size = new System.Drawing.Size(79, 25);
            this.txthdamount.TabIndex = 41;
            this.txthdamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(580, 7);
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
            this.btnhditemhelp.Location = new System.Drawing.Point(129, 24);
            this.btnhditemhelp.Name = "btnhditemhelp";
            this.btnhditemhelp.Size = new System.Drawing.Size(29, 27);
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
            this.btnhdadd.Location = new System.Drawing.Point(867, 24);
            this.btnhdadd.Name = "btnhdadd";
            this.btnhdadd.Size = new System.Drawing.Size(43, 25);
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
            this.txthdremark.Location = new System.Drawing.Point(711, 25);
            this.txthdremark.MaxLength = 50;
            this.txthdremark.Name = "txthdremark";
            this.txthdremark.Size = new System.Drawing.Size(155, 25);
            this.txthdremark.TabIndex = 9;
            this.txthdremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthdremark_KeyDown);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(712, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(152, 15);
            this.label55.TabIndex = 31;
            this.label55.Text = "Remark";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(661, 7);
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
            this.txthddisc.Location = new System.Drawing.Point(662, 25);
            this.txthddisc.MaxLength = 5;
            this.txthddisc.Name = "txthddisc";
            this.txthddisc.Size = new System.Drawing.Size(47, 25);
            this.txthddisc.TabIndex = 8;
            // 
            // vScrollBar7
            // 
            this.vScrollBar7.Location = new System.Drawing.Point(561, 26);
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
            this.txthdqty.Location = new System.Drawing.Point(518, 25);
            this.txthdqty.MaxLength = 5;
            this.txthdqty.Name = "txthdqty";
            this.txthdqty.Size = new System.Drawing.Size(41, 25);
            this.txthdqty.TabIndex = 7;
            this.txthdqty.Text = "1";
            this.txthdqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdqty.TextChanged += new System.EventHandler(this.txthdqty_TextChanged);
            this.txthdqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthdqty_KeyPress);
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(520, 7);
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
            this.txthdrate.Location = new System.Drawing.Point(436, 25);
            this.txthdrate.MaxLength = 8;
            this.txthdrate.Name = "txthdrate";
            this.txthdrate.Size = new System.Drawing.Size(79, 25);
            this.txthdrate.TabIndex = 6;
            this.txthdrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdrate.TextChanged += new System.EventHandler(this.txthdrate_TextChanged);
            this.txthdrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthdrate_KeyPress);
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(437, 7);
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
            this.txtnamehd.Location = new System.Drawing.Point(160, 25);
            this.txtnamehd.MaxLength = 40;
            this.txtnamehd.Name = "txtnamehd";
            this.txtnamehd.Size = new System.Drawing.Size(272, 25);
            this.txtnamehd.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(164, 7);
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
            this.txtcodehd.Location = new System.Drawing.Point(38, 25);
            this.txtcodehd.MaxLength = 20;
            this.txtcodehd.Name = "txtcodehd";
            this.txtcodehd.Size = new System.Drawing.Size(90, 25);
            this.txtcodehd.TabIndex = 4;
            this.txtcodehd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcodehd_KeyDown);
            this.txtcodehd.Leave += new System.EventHandler(this.txtcodehd_Leave);
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(41, 7);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(87, 15);
            this.label60.TabIndex = 0;
            this.label60.Text = "Item ID";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOBHDHelp
            // 
            this.btnOBHDHelp.BackColor = System.Drawing.Color.White;
            this.btnOBHDHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOBHDHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnOBHDHelp.Image")));
            this.btnOBHDHelp.Location = new System.Drawing.Point(968, 19);
            this.btnOBHDHelp.Name = "btnOBHDHelp";
            this.btnOBHDHelp.Size = new System.Drawing.Size(27, 25);
            this.btnOBHDHelp.TabIndex = 52;
            this.btnOBHDHelp.UseVisualStyleBackColor = false;
            // 
            // cboOBHD
            // 
            this.cboOBHD.BackColor = System.Drawing.Color.White;
            this.cboOBHD.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOBHD.ForeColor = System.Drawing.Color.Black;
            this.cboOBHD.FormattingEnabled = true;
            this.cboOBHD.Location = new System.Drawing.Point(858, 20);
            this.cboOBHD.Name = "cboOBHD";
            this.cboOBHD.Size = new System.Drawing.Size(109, 25);
            this.cboOBHD.TabIndex = 51;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(859, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(106, 15);
            this.label44.TabIndex = 50;
            this.label44.Text = "Advance Order";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkHDHH
            // 
            this.chkHDHH.BackColor = System.Drawing.Color.Lavender;
            this.chkHDHH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHDHH.ForeColor = System.Drawing.Color.DarkRed;
            this.chkHDHH.FormattingEnabled = true;
            this.chkHDHH.Location = new System.Drawing.Point(917, 48);
            this.chkHDHH.Name = "chkHDHH";
            this.chkHDHH.Size = new System.Drawing.Size(74, 64);
            this.chkHDHH.TabIndex = 49;
            // 
            // btngsthelpHD
            // 
            this.btngsthelpHD.BackColor = System.Drawing.Color.White;
            this.btngsthelpHD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngsthelpHD.Image = ((System.Drawing.Image)(resources.GetObject("btngsthelpHD.Image")));
            this.btngsthelpHD.Location = new System.Drawing.Point(101, 21);
            this.btngsthelpHD.Name = "btngsthelpHD";
            this.btngsthelpHD.Size = new System.Drawing.Size(29, 25);
            this.btngsthelpHD.TabIndex = 16;
            this.btngsthelpHD.UseVisualStyleBackColor = false;
            this.btngsthelpHD.Click += new System.EventHandler(this.btngsthelpHD_Click);
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.ForeColor = System.Drawing.Color.Black;
            this.txtPhone.Location = new System.Drawing.Point(3, 22);
            this.txtPhone.MaxLength = 12;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(96, 25);
            this.txtPhone.TabIndex = 0;
            this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
            this.txtPhone.Leave += new System.EventHandler(this.txtPhone_Leave);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(4, 2);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(93, 16);
            this.label27.TabIndex = 12;
            this.label27.Text = "Phone";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.grd.Location = new System.Drawing.Point(4, 109);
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
            this.grd.Size = new System.Drawing.Size(833, 366);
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
            this.label4.Location = new System.Drawing.Point(840, 150);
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
            this.lblBillNo.Location = new System.Drawing.Point(906, 149);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(94, 21);
            this.lblBillNo.TabIndex = 26;
            this.lblBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(840, 175);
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
            this.lblSubtotal.Location = new System.Drawing.Point(906, 174);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(94, 21);
            this.lblSubtotal.TabIndex = 28;
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(840, 200);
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
            this.lblDiscount.Location = new System.Drawing.Point(906, 199);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(94, 21);
            this.lblDiscount.TabIndex = 30;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(840, 226);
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
            this.lblTaxes.Location = new System.Drawing.Point(906, 225);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(94, 21);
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
            this.txtkotremark.TabIndex = 10;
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
            this.txtbillremark.TabIndex = 11;
            this.txtbillremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbillremark_KeyDown);
            // 
            // btnEditTaxes
            // 
            this.btnEditTaxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnEditTaxes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditTaxes.ForeColor = System.Drawing.Color.White;
            this.btnEditTaxes.Location = new System.Drawing.Point(839, 276);
            this.btnEditTaxes.Name = "btnEditTaxes";
            this.btnEditTaxes.Size = new System.Drawing.Size(162, 44);
            this.btnEditTaxes.TabIndex = 12;
            this.btnEditTaxes.Text = "Tax Detail";
            this.btnEditTaxes.UseVisualStyleBackColor = false;
            this.btnEditTaxes.Click += new System.EventHandler(this.btnEditTaxes_Click);
            this.btnEditTaxes.Paint += new System.Windows.Forms.PaintEventHandler(this.btnEditTaxes_Paint);
            this.btnEditTaxes.Enter += new System.EventHandler(this.btnEditTaxes_Enter);
            this.btnEditTaxes.Leave += new System.EventHandler(this.btnEditTaxes_Leave);
            // 
            // btndiscount
            // 
            this.btndiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btndiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndiscount.ForeColor = System.Drawing.Color.White;
            this.btndiscount.Location = new System.Drawing.Point(840, 320);
            this.btndiscount.Name = "btndiscount";
            this.btndiscount.Size = new System.Drawing.Size(162, 44);
            this.btndiscount.TabIndex = 13;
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
            this.btnprint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.White;
            this.btnprint.Location = new System.Drawing.Point(840, 364);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(162, 44);
            this.btnprint.TabIndex = 14;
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
            this.btnncbill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnncbill.ForeColor = System.Drawing.Color.White;
            this.btnncbill.Location = new System.Drawing.Point(840, 408);
            this.btnncbill.Name = "btnncbill";
            this.btnncbill.Size = new System.Drawing.Size(162, 44);
            this.btnncbill.TabIndex = 15;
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
            this.btnswitchposHD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnswitchposHD.ForeColor = System.Drawing.Color.Cornsilk;
            this.btnswitchposHD.Location = new System.Drawing.Point(839, 496);
            this.btnswitchposHD.Name = "btnswitchposHD";
            this.btnswitchposHD.Size = new System.Drawing.Size(162, 44);
            this.btnswitchposHD.TabIndex = 17;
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
            this.lblkotNo.Location = new System.Drawing.Point(906, 124);
            this.lblkotNo.Name = "lblkotNo";
            this.lblkotNo.Size = new System.Drawing.Size(94, 21);
            this.lblkotNo.TabIndex = 139;
            this.lblkotNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(840, 125);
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
            this.lblamt.Location = new System.Drawing.Point(906, 250);
            this.lblamt.Name = "lblamt";
            this.lblamt.Size = new System.Drawing.Size(94, 21);
            this.lblamt.TabIndex = 141;
            this.lblamt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(840, 251);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 16);
            this.label15.TabIndex = 140;
            this.label15.Text = "Total";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnclear
            // 
            this.btnclear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnclear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclear.ForeColor = System.Drawing.Color.White;
            this.btnclear.Location = new System.Drawing.Point(840, 452);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(162, 44);
            this.btnclear.TabIndex = 16;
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
            this.btnadditem.Location = new System.Drawing.Point(518, 478);
            this.btnadditem.Name = "btnadditem";
            this.btnadditem.Size = new System.Drawing.Size(97, 35);
            this.btnadditem.TabIndex = 19;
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
            this.btndeleteitem.Location = new System.Drawing.Point(619, 478);
            this.btndeleteitem.Name = "btndeleteitem";
            this.btndeleteitem.Size = new System.Drawing.Size(97, 35);
            this.btndeleteitem.TabIndex = 20;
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
            this.btnselectitem.Location = new System.Drawing.Point(419, 477);
            this.btnselectitem.Name = "btnselectitem";
            this.btnselectitem.Size = new System.Drawing.Size(97, 35);
            this.btnselectitem.TabIndex = 18;
            this.btnselectitem.Text = "&Modify Item";
            this.btnselectitem.UseVisualStyleBackColor = false;
            this.btnselectitem.Click += new System.EventHandler(this.btnselectitem_Click);
            this.btnselectitem.Paint += new System.Windows.Forms.PaintEventHandler(this.btnselectitem_Paint);
            this.btnselectitem.Enter += new System.EventHandler(this.btnselectitem_Enter);
            this.btnselectitem.Leave += new System.EventHandler(this.btnselectitem_Leave);
            // 
            // lblposName
            // 
            this.lblposName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblposName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblposName.ForeColor = System.Drawing.Color.White;
            this.lblposName.Location = new System.Drawing.Point(335, 516);
            this.lblposName.Name = "lblposName";
            this.lblposName.Size = new System.Drawing.Size(502, 22);
            this.lblposName.TabIndex = 157;
            this.lblposName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmKotGenHD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.lblposName);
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
            this.Name = "frmKotGenHD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KOT & Bill Generation";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmKotGenHD_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKotGenHD_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmKotGenHD_KeyPress);
            this.panelHD.ResumeLayout(false);
            this.panelHD.PerformLayout();
            this.pnlHDCode.ResumeLayout(false);
            this.pnlHDCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelHD;
        private System.Windows.Forms.Button btnguestedit;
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
        private System.Windows.Forms.Button btnOBHDHelp;
        private System.Windows.Forms.ComboBox cboOBHD;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckedListBox chkHDHH;
        private System.Windows.Forms.Button btngsthelpHD;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtguestname;
        private System.Windows.Forms.TextBox txtaddress2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtaddress1;
        /// <summary>
        /// Public, so code outside the form can read the order lines. Every column is a text
        /// column.
        /// </summary>
        public System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxstru;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc_Allow;
        private System.Windows.Forms.DataGridViewTextBoxColumn itmGrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comp_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn STS;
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
        private System.Windows.Forms.Button btnadditem;
        private System.Windows.Forms.Button btndeleteitem;
        private System.Windows.Forms.Button btnselectitem;
        /// <summary>
        /// Holds the SN typed for modify or delete. While it has text, the next Add overwrites the
        /// matching line instead of appending.
        /// </summary>
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblposName;

        #endregion

    }
}
