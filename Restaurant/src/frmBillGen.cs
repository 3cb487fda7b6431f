/*
 * Drives a point-of-sale bill screen. Choosing a table loads its open orders into the grid.
 * showData then recomputes the line amounts, discount, taxes and a rounded total, and the buttons
 * turn the grid into a saved or printed bill, a no-charge order, a discount or an edited tax list.
 * Every method reads grid cells by position, so the column order set in the designer (SN, KOT No,
 * ID, name, rate, qty, amount, tax structure, remark, actual rate, discount and so on up to STS)
 * is a fixed contract. The static m_strTax array, filled in Load, and the dttaxes table rebuilt by
 * showData are the state that the save, print and tax-edit paths share, so Load must finish before
 * any totals are computed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Restaurant
{
    public partial class frmBillGen : Form
    {
        /// <summary>
        /// Holds one row per tax on the current bill, with TaxCode, TaxName, Taxable, Tax and
        /// TaxType. showData builds it and the tax editor may replace it. The save and print
        /// handlers sum its type 7 rows into the packing charge and its type 6 rows into the
        /// delivery charge, and pass the whole table to the stored procedure.
        /// </summary>
        DataTable dttaxes;
        /// <summary>
        /// Has one row per active tax code, sized in Load from a count query. Column 0 is the name,
        /// 1 the running tax amount, 2 the running taxable amount, 3 the tax type, 4 the ID and 5
        /// IS_Manual. Columns 1 and 2 are zeroed and summed again on every showData call. Because
        /// it is public static, every instance of the form shares it.
        /// </summary>
        public static string[,] m_strTax;
        /// <summary>
        /// Background restored by LeaveEvent when a header or remark box loses focus.
        /// </summary>
        private Color NormalColor = Color.White;
        /// <summary>
        /// Tint that EnterEvent gives the box holding focus.
        /// </summary>
        private Color FocusColor = Color.FromArgb(250, 249, 212);
        /// <summary>
        /// Item type written into column 21 of rows added by filldatainGrid. A blank or "N" value
        /// is turned into "I" there, and "C" makes that method add the combo's component rows.
        /// </summary>
        string strItemTyp = "";
        /// <summary>
        /// When true, txthdqty_KeyPress refuses a second decimal point in the quantity box.
        /// </summary>
        bool decimalqty = false;
        bool discallow = false;
        string strtaxtemplate = "";
        string itemgroup = "";
        /// <summary>
        /// Set from POS_Config STW_MAN in Load. When true, btnncKot_Click will not save without a
        /// steward.
        /// </summary>
        bool stwmandatory = false;
        /// <summary>
        /// Set from POS_Config CVR_MAN in Load. When true, btnncKot_Click will not save with a
        /// blank cover.
        /// </summary>
        bool cvrmandatory = false;

        /// <summary>
        /// Builds the designer controls, then hooks the shared EnterEvent and LeaveEvent handlers
        /// that tint the header and remark boxes while they hold focus.
        /// </summary>
        public frmBillGen()
        {
            InitializeComponent();
            cbotable.Enter += new EventHandler(EnterEvent);
            cbosteward.Enter += new EventHandler(EnterEvent);

            cbotable.Leave += new EventHandler(LeaveEvent);
            cbosteward.Leave += new EventHandler(EnterEvent);
            txtPhone.Enter += new EventHandler(EnterEvent);
            txtPhone.Leave += new EventHandler(LeaveEvent);
            txtbillremark.Enter += new EventHandler(EnterEvent);
            txtbillremark.Leave += new EventHandler(LeaveEvent);

        }
        /// <summary>
        /// Refills the table combo and its suggestion list from the POS_Order_Trn rows of the
        /// current POS whose status is 'O', so only tables with an open order can be picked. Each
        /// matching order row adds one entry, with no grouping. The selection is left empty, so no
        /// orders load until the user chooses a table.
        /// </summary>
        private void bindtable()
        {
            AutoCompleteStringCollection autosource = new AutoCompleteStringCollection();
            cbotable.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbotable.AutoCompleteSource = AutoCompleteSource.CustomSource;

            cbotable.Items.Clear();
            SqlCommand cmdb = new SqlCommand();
            cmdb.CommandText = "Select tbl from POS_Order_Trn where POSID='" + @global.objmain.Get_strPosCode() + "' and STS='O'";
            cmdb.Connection = @global.conn;
            SqlDataReader dr = cmdb.ExecuteReader();
            while (dr.Read())
            {
                cbotable.Items.Add(dr[0].ToString());
                autosource.Add(dr[0].ToString());
            }
            // The reader is disposed before the method returns, because the next command runs on
            // the same shared connection. An open reader on that connection would block further
            // commands unless it allows multiple active result sets.
            dr.Dispose();
            cmdb.Dispose();

            cbotable.AutoCompleteCustomSource = autosource;
            cbotable.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds the steward combo to active employees whose designation is 'Server', showing Name
        /// and keeping Userid as the value. The suggestion list holds names only. The save paths
        /// send cbosteward.Text, so the procedures receive the displayed name, not the Userid.
        /// </summary>
        private void bindsteward()
        {
            AutoCompleteStringCollection autosource = new AutoCompleteStringCollection();

            SqlDataAdapter da = new SqlDataAdapter("Select Userid,Name from POS_Emp_Mst where DESG='Server' and status='A'", @global.conn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            cbosteward.DataSource = dt;
            cbosteward.DisplayMember = "Name";
            cbosteward.ValueMember = "Userid";

            cbosteward.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbosteward.AutoCompleteSource = AutoCompleteSource.CustomSource;

            foreach (DataRow row in dt.Rows)
            {
                autosource.Add(row["Name"].ToString());
            }

            cbosteward.AutoCompleteCustomSource = autosource;

            // No steward is preselected. fillTableOrders later writes the steward from the open
            // order into the combo's text.
            cbosteward.SelectedIndex = -1;

        }

        /// <summary>
        /// Paints one vertical gradient bitmap in the configured button colours and gives it, with
        /// the configured text colour, to every button placed directly on the form except Close.
        /// Buttons inside panelHD are not in this Controls collection and keep their own look.
        /// Close gets a separate red-to-dark-red gradient with white text. Every action button's
        /// Leave handler calls this method to undo ColorButtonfocus, so the bitmaps are rebuilt on
        /// each focus change.
        /// </summary>
        void ColorButton()
        {
            // The bitmap is sized from the Print Bill button. One bitmap fits the other buttons
            // because all the restyled action buttons are 162 by 42 in the designer.
            Bitmap oImage = new Bitmap(btnprintkot.Width, btnprintkot.Height);

            using (Graphics gr = Graphics.FromImage(oImage))
            {
                Rectangle rec = new Rectangle(0, 0, oImage.Width, oImage.Height);

                using (LinearGradientBrush lgb = new LinearGradientBrush(rec, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(lgb, rec);
                }
            }
            foreach (Control c in Controls.OfType<Button>())
            {
                if (c.Name != "btnswitchposHD")
                {
                    c.BackgroundImage = oImage;
                    c.ForeColor = @global.objmain.Get_btnForecolor();
                }
            }

            // Close keeps its own colours, so it is painted after the loop and separately from the
            // shared bitmap.
            Bitmap oImage1 = new Bitmap(btnswitchposHD.Width, btnswitchposHD.Height);
            using (Graphics gr = Graphics.FromImage(oImage1))
            {
                Rectangle rec = new Rectangle(0, 0, oImage1.Width, oImage1.Height);

                using (LinearGradientBrush lgb = new LinearGradientBrush(rec, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(lgb, rec);
                }

            }
            btnswitchposHD.BackgroundImage = oImage1;
            btnswitchposHD.ForeColor = Color.White;
        }
        /// <summary>
        /// Gives the focused button a red-to-yellow gradient and dark green text. The bitmap uses
        /// the tax button's size, which matches every action button at 162 by 42. The look lasts
        /// until the next Leave calls ColorButton.
        /// </summary>
        void ColorButtonfocus(Button btn)
        {
            Bitmap oImage = new Bitmap(btntaxdetail.Width, btntaxdetail.Height);
            using (Graphics gr = Graphics.FromImage(oImage))
            {
                Rectangle rec = new Rectangle(0, 0, oImage.Width, oImage.Height);

                using (LinearGradientBrush lgb = new LinearGradientBrush(rec, Color.Red, Color.Yellow, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(lgb, rec);
                }
            }
            btn.BackgroundImage = oImage;
            btn.ForeColor = Color.DarkGreen;

        }
        /// <summary>
        /// Count of active tax codes from Load, and the bound of every loop over m_strTax. The
        /// second query in Load fills m_strTax by a running counter, so it must return no more rows
        /// than this count.
        /// </summary>
        int taxcount = 0;

        /// <summary>
        /// Prepares the form in a fixed order. Tax codes come first, because showData sums into
        /// m_strTax. Then come the table and steward lists, the current bill number and the flags
        /// from POS_Config. POS-type labels, button colours and layout come last.
        /// </summary>
        private void frmBillGen_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            cmd.Connection = @global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // Converts the text of count(*) to an int. A result of 0 gives an empty array, and
                // showData then adds no tax rows to dttaxes.
                taxcount = Convert.ToInt32(dr[0].ToString());

            }
            dr.Dispose();
            cmd.Dispose();

            // Columns 1 and 2, the running amounts, stay null here. showData sets them to "0"
            // before it sums.
            m_strTax = new string[taxcount, 6];
            cmd.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'";
            cmd.Connection = @global.conn;
            int i = 0;

            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Rows are stored in reader order. Column 0 takes the tax name, and columns 3, 4
                // and 5 take TaxType, ID and IS_Manual.
                m_strTax[i, 0] = dr[0].ToString();
                m_strTax[i, 3] = dr[1].ToString();
                m_strTax[i, 4] = dr[2].ToString();
                m_strTax[i, 5] = dr[3].ToString();
                i++;
            }

            dr.Dispose();
            cmd.Dispose();

            bindtable();
            bindsteward();

            // The Bill column of POS_ORDERBILL for this POS is shown as the bill number. If
            // several rows match, the last one read is displayed.
            DataSet dsco = @global.GetDataset("select * From POS_ORDERBILL where POSID='" + @global.objmain.Get_strPosCode() + "'", "tbl");
            foreach (DataRow rows in dsco.Tables[0].Rows)
            {
                txtKOTNo.Text = rows["Bill"].ToString();
                txtKOTNo.Enabled = false;

            }

            // Only the first POS_Config row is read. FO_Link and Activate_Inventory change their
            // globals only when the column is not empty, so the global defaults survive a blank
            // value. The other four flags are converted directly, and Convert.ToBoolean throws on
            // a database null.
            cmd.CommandText = "Select Bill_Settlement,STW_MAN,CVR_MAN,Add_Qty,DISCOUNT_REASON,Loyality_Active,FO_Link,Activate_Inventory,Add_Rate from POS_Config";
            cmd.Connection = @global.conn;
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                if (dr["FO_Link"].ToString() != "")
                    @global.bolfolink = Convert.ToBoolean(dr["FO_Link"]);
                // DISCOUNT_REASON decides whether a discounted bill must carry a remark before it
                // is saved or printed.
                DiscReason = Convert.ToBoolean(dr["DISCOUNT_REASON"]);
                billsettlement = Convert.ToBoolean(dr["Bill_Settlement"]);
                stwmandatory = Convert.ToBoolean(dr["STW_MAN"]);
                cvrmandatory = Convert.ToBoolean(dr["CVR_MAN"]);
                if (dr["Activate_Inventory"].ToString() != "")
                    @global.boldirectinv = Convert.ToBoolean(dr["Activate_Inventory"]);
            }
            dr.Dispose();
            cmd.Dispose();
            // POS type 3 relabels the header for rooms: Table becomes Room and Guest Phone becomes
            // Guest ID. btnsavebill_Click then parses that box as a numeric guest ID instead of
            // looking it up by phone.
            if (@global.objmain.Get_StrPosType() == 3)
            {
                label2.Text = "Room";
                label27.Text = "Guest ID";
            }

            ColorButton();
            global.ResizeAllMdipos(this);
            // The banner at the top shows the current POS name from the global settings.
            lblposName.Text = @global.objmain.Get_strPosName();
        }

        /// <summary>
        /// The Close button closes at once. Escape goes through frmKotGenRest_KeyPress, which asks
        /// for confirmation first.
        /// </summary>
        private void btnswitchposHD_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmKotGenRest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is on, so the form sees the key whichever control
            // has focus, and only a Yes answer closes the form.
            if ((int)e.KeyChar == 27)
            {
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, so the user can fill the header by
        /// pressing Enter. With KeyPreview set, this runs before the focused control's own KeyDown
        /// handler, so handlers such as cbotable_KeyDown can still redirect focus afterwards.
        /// </summary>
        private void frmKotGenRest_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                try
                {
                    // GetNextControl can return null at the end of the tab order. The catch block
                    // absorbs that error and leaves focus where it was.
                    Control nctrl = this.GetNextControl(this.ActiveControl, true);
                    nctrl.Focus();
                }
                catch
                {
                }
            }
        }
        #region

        /// <summary>
        /// Set in Load from POS_Config. When true, a bill with a non-zero discount and an empty
        /// remark asks for a reason on the on-screen keyboard before saving.
        /// </summary>
        bool DiscReason = false;
        bool billsettlement = false;

        /// <summary>
        /// Appends one item line to the grid and recomputes the totals. When the tax structure has
        /// inclusive components, the entered rate is first cut down to its pre-tax base. Any
        /// exception is shown and logged under FILL DATA rather than passed back to the caller.
        /// </summary>
        public void filldatainGrid(string ItemCode, string ItemName, double qty, double rate, string itemRemark, string taxstru, string incExtra, string uom, string batchNo, string discount, string subitem, string discallow, string group)
        {
            try
            {
                int ik = 1;
                bool hasvariant = false;
                SqlDataAdapter da = new SqlDataAdapter("select * from POS_Variant_Group where Item_Code=@itemcode", @global.conn);
                da.SelectCommand.Parameters.AddWithValue("@itemcode", ItemCode);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                    hasvariant = true;


                double tot = 0;
                bool hasincl = false;
                double actrate = rate;
                double inclsign = 0;
                // Rows of the tax structure with calcType 'I' are taxes already included in the
                // price. Their Factor percentages are added up in tot, and hasincl records that at
                // least one exists.
                SqlDataAdapter dat = new SqlDataAdapter("Select * from POS_TaxStruTrn where TaxStruID=@taxstru and calcType='I'", @global.conn);
                dat.SelectCommand.Parameters.AddWithValue("@taxstru", taxstru);
                DataSet dstaxes = new DataSet();
                dat.Fill(dstaxes);
                foreach (DataRow row in dstaxes.Tables[0].Rows)
                {
                    tot += Convert.ToDouble(row["Factor"]);
                    hasincl = true;
                }
                if (hasincl)
                {
                    // The base is rounded to 2 places, each included tax is computed on that base
                    // and rounded, and the final rate is the entered price minus those taxes. Base
                    // plus taxes therefore equals the entered price exactly. Example: price 100
                    // with two 9% factors gives 10000/118 = 84.745, rounded to 84.75. Each tax is
                    // 84.75 × 9 / 100 = 7.6275, rounded to 7.63, so inclsign is 15.26 and the rate
                    // becomes 100 − 15.26 = 84.74.
                    rate = Convert.ToDouble((rate * 100 / (100 + tot)).ToString("0.00"));
                    foreach (DataRow row in dstaxes.Tables[0].Rows)
                    {
                        inclsign += Convert.ToDouble((rate * Convert.ToDouble(row["Factor"]) / 100).ToString("0.00"));
                    }
                    // The expression reduces to actrate − inclsign. The rounded base is used only
                    // to work out inclsign.
                    rate = actrate - rate - inclsign + rate;
                }
                // A blank or 'N' type is stored as 'I', and because strItemTyp is a field, the
                // change carries over to later calls.
                if (strItemTyp == "" || strItemTyp == "N")
                    strItemTyp = "I";
                // Values follow grid columns 0 to 21. SN is the row count plus one, KOT No is
                // copied from the bill number box, and column 9 (ActRate) gets the tax-stripped
                // rate. The discount amount starts at 0, and columns 15 to 20 stay blank until
                // showData writes the per-tax cells. STS, column 22, is not supplied and stays
                // empty.
                string[] row0 = { (grd.Rows.Count + 1).ToString(), txtKOTNo.Text, ItemCode, ItemName, rate.ToString(), qty.ToString(), (rate * qty).ToString("0.00"), taxstru, itemRemark, rate.ToString("0.00"), discount, Convert.ToString(0), "", discallow, group, "", "", "", "", "", "", strItemTyp };
                grd.Rows.Add(row0);
                ik = grd.Rows.Count;

                // Every row is deselected and then only the new last row is selected, so a
                // following 'S' discount applies to the item just added.
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    grd.Rows[i].Selected = false;
                }
                grd.Rows[grd.Rows.Count - 1].Selected = true;
                if (strItemTyp == "C")
                {
                    //add combo data                
                    bool hascombo = false;
                    // Only the existence of any POS_Combo_Item_Mst row for this combo code is
                    // checked. The components themselves are chosen in frmSelectOpenCombo.
                    SqlDataAdapter da1 = new SqlDataAdapter("select * from POS_Combo_Item_Mst where combo_Code=@combocode ", @global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@combocode", ItemCode);
                    DataSet ds1 = new DataSet();
                    da1.Fill(ds1);
                    foreach (DataRow rw1 in ds1.Tables[0].Rows)
                    {
                        hascombo = true;
                        break;
                    }
                    if (hascombo == true)
                    {
                        @global.objmain.Set_TrnType("");
                        frmSelectOpenCombo opencb = new frmSelectOpenCombo();
                        opencb.ItemCode = ItemCode;
                        opencb.ItemName = ItemName;
                        opencb.ShowDialog();
                        // The dialog leaves its choices in the global itemcodecombo, itemNamecombo
                        // and itemqtycombo lists, which are read in parallel by index. Each choice
                        // becomes a 'D' row with the parent's SN (ik), a '**' name prefix, zero
                        // rate and amount, and the quantity repeated in column 11. Column 20 holds
                        // the combo code, which ties the row to its parent.
                        for (int ij = 0; ij <= global.itemcodecombo.Count - 1; ij++)
                        {
                            string[] row1 = { ik.ToString(), "", global.itemcodecombo[ij].ToString(), "**"+global.itemNamecombo[ij].ToString(), "0", global.itemqtycombo[ij].ToString(), (0).ToString("0.00"), taxstru, "", "0", "0", global.itemqtycombo[ij].ToString(), "", discallow, group, "", "", "", "", "", ItemCode, "D" };
                            grd.Rows.Add(row1);                            
                        }
                    }
                }
                
                bool hvariant = false;
                // Totals are recomputed after every add, so the labels and dttaxes stay in step
                // with the grid.
                showData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Error");
                @global.InsertErrorLog("FILL DATA", err.Message.ToString());
            }

        }
        /// <summary>
        /// Recomputes every line amount and the bill totals from the grid: subtotal, discount,
        /// per-tax sums in m_strTax, then packing and delivery taxes, then a fresh dttaxes and the
        /// rounded total. Rows with an empty Amount cell, such as the variant rows from
        /// fillTableOrders, take no part in the totals or taxes. Call it after any change to grid
        /// lines or discounts.
        /// </summary>
        void showData()
        {
            int x;
            double AmtTotal = 0;
            double disc = 0;
            double bfdisc = 0;
            double Tax1;
            double Tax2;
            double tot = 0;
            double cover = 0;
            SqlCommand cmd = new SqlCommand();
            ArrayList itemarr = new ArrayList();
            string m_strTax1 = "";
            bool itemexist = false;
            int itemcount = 0;

            // Clears the amounts from the previous run. Without this, each call would add the
            // whole bill on top of the last result.
            for (int ik = 0; ik <= taxcount - 1; ik++)
            {
                m_strTax[ik, 1] = "0";
                m_strTax[ik, 2] = "0";
            }
            for (x = 0; x <= grd.Rows.Count - 1; x++)
            {
                if (grd.Rows[x].Cells[6].FormattedValue.ToString() != "")
                {
                    itemexist = false;
                    // Distinct item IDs are collected in itemarr and counted in itemcount, so an
                    // ID that appears on several lines counts once.
                    if (itemarr.Contains(grd.Rows[x].Cells[2].FormattedValue.ToString()))
                    {

                        itemexist = true;
                    }
                    if (!itemexist)
                    {
                        itemarr.Add(grd.Rows[x].Cells[2].FormattedValue.ToString());
                        itemcount++;
                    }
                    // Amount is rewritten as rate × qty to two decimals, so a changed rate or
                    // quantity on a line is picked up before summing.
                    grd.Rows[x].Cells[6].Value = (Convert.ToDouble(grd.Rows[x].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    cover += Convert.ToDouble(grd.Rows[x].Cells[5].FormattedValue.ToString());
                    AmtTotal += (Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()));
                    // The line discount is a percentage of the line amount. For example, 10 in
                    // column 10 on a line of 200.00 adds 20 to disc.
                    disc += Convert.ToDouble(grd.Rows[x].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()) / 100;
                    // bfdisc adds up actual rate × qty, the line value before any discount.
                    bfdisc += Convert.ToDouble(grd.Rows[x].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[5].FormattedValue.ToString());

                    itemexist = false;

                    // CalculateTax receives the line's tax structure, its amount and its discount
                    // amount. It returns one record per tax, with records separated by character 2
                    // and fields by character 1. Field 0 is the tax name, field 1 the tax and
                    // field 2 the taxable value, as their use below shows.
                    m_strTax1 = @global.objmain.CalculateTax(grd.Rows[x].Cells[7].FormattedValue.ToString(), grd.Rows[x].Cells[6].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[10].FormattedValue.ToString()) / 100).ToString(), null);
                    string[] taxval = m_strTax1.Split(Convert.ToChar(2));

                    for (int id = 0; id <= taxval.Length - 1; id++)
                    {
                        string[] taxval1 = taxval[id].Split(Convert.ToChar(1));

                        for (int ip = 0; ip <= taxcount - 1; ip++)
                        {
                            if (taxval1[0] != null)
                            {
                                // Taxes are matched to m_strTax by name, not by ID. Two active
                                // codes that share a name would both receive the amount.
                                if (taxval1[0].ToString() == m_strTax[ip, 0])
                                {
                                    m_strTax[ip, 1] = (Convert.ToDouble(m_strTax[ip, 1]) + Convert.ToDouble(taxval1[1])).ToString("0.00");
                                    m_strTax[ip, 2] = (Convert.ToDouble(m_strTax[ip, 2]) + Convert.ToDouble(taxval1[2])).ToString("0.00");
                                    // The line's tax is also copied into one of the hidden columns
                                    // 16 to 19 according to its type: type 0 goes to Tax1, 1 to
                                    // Tax2, 3 to Tax3 and any other type to Tax4. Two taxes of the
                                    // same type on one line overwrite each other's cell.
                                    if (m_strTax[ip, 3] == "0")
                                    {
                                        grd.Rows[x].Cells[16].Value = Convert.ToDouble(taxval1[1]);
                                    }
                                    else if (m_strTax[ip, 3] == "1")
                                    {
                                        grd.Rows[x].Cells[17].Value = Convert.ToDouble(taxval1[1]);
                                    }
                                    else if (m_strTax[ip, 3] == "3")
                                    {
                                        grd.Rows[x].Cells[18].Value = Convert.ToDouble(taxval1[1]);
                                    }
                                    else
                                    {
                                        grd.Rows[x].Cells[19].Value = Convert.ToDouble(taxval1[1]);
                                    }
                                }
                            }
                        }
                    }

                }

                if (grd.Rows[x].Cells[10].FormattedValue.ToString() == "I")
                {
                    if (bfdisc == (AmtTotal - (bfdisc + tot)))
                    {

                    }
                    else
                    {
                        bfdisc += (AmtTotal - (bfdisc + tot));
                    }
                }
            }
            // Packing tax, when global.packingtaxid is set, is worked out once for the whole bill.
            // If its structure has a component with TaxOn 'Amount', CalculateTax gets zero for
            // both the amount and the discount. Otherwise it gets the subtotal and the total
            // discount. Results are added to m_strTax like line taxes, but not to the Tax1 to Tax4
            // columns.
            if (@global.packingtaxid != 0)
            {
                string taxonexist = "";
                DataSet ds1 = @global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + @global.packingtaxid.ToString() + "' ", "Tbl");
                foreach (DataRow row in ds1.Tables[0].Rows)
                {
                    if (row["Taxon"].ToString() == "Amount")
                        taxonexist = "Y";
                }
                if (taxonexist == "Y")
                    m_strTax1 = @global.objmain.CalculateTax(@global.packingtaxid.ToString(), "0", "0", null);
                else
                    m_strTax1 = @global.objmain.CalculateTax(@global.packingtaxid.ToString(), AmtTotal.ToString(), disc.ToString(), null);
                string[] taxval = m_strTax1.Split(Convert.ToChar(2));
                for (int id = 0; id <= taxval.Length - 1; id++)
                {
                    string[] taxval1 = taxval[id].Split(Convert.ToChar(1));

                    for (int ip = 0; ip <= taxcount - 1; ip++)
                    {
                        if (taxval1[0] != null)
                        {
                            if (taxval1[0].ToString() == m_strTax[ip, 0])
                            {
                                m_strTax[ip, 1] = (Convert.ToDouble(m_strTax[ip, 1]) + Convert.ToDouble(taxval1[1])).ToString("0.00");
                                m_strTax[ip, 2] = (Convert.ToDouble(m_strTax[ip, 2]) + Convert.ToDouble(taxval1[2])).ToString("0.00");
                            }
                        }
                    }
                }
            }

            // Delivery tax follows the same rule as packing tax, using global.deliverytaxid.
            if (@global.deliverytaxid != 0)
            {
                string taxonexist = "";
                DataSet ds1 = @global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + @global.deliverytaxid.ToString() + "' ", "Tbl");
                foreach (DataRow row in ds1.Tables[0].Rows)
                {
                    if (row["Taxon"].ToString() == "Amount")
                        taxonexist = "Y";
                }
                if (taxonexist == "Y")
                    m_strTax1 = @global.objmain.CalculateTax(@global.deliverytaxid.ToString(), "0", "0", null);
                else
                    m_strTax1 = @global.objmain.CalculateTax(@global.deliverytaxid.ToString(), AmtTotal.ToString(), disc.ToString(), null);
                string[] taxval = m_strTax1.Split(Convert.ToChar(2));
                for (int id = 0; id <= taxval.Length - 1; id++)
                {
                    string[] taxval1 = taxval[id].Split(Convert.ToChar(1));

                    for (int ip = 0; ip <= taxcount - 1; ip++)
                    {
                        if (taxval1[0] != null)
                        {
                            if (taxval1[0].ToString() == m_strTax[ip, 0])
                            {
                                m_strTax[ip, 1] = (Convert.ToDouble(m_strTax[ip, 1]) + Convert.ToDouble(taxval1[1])).ToString("0.00");
                                m_strTax[ip, 2] = (Convert.ToDouble(m_strTax[ip, 2]) + Convert.ToDouble(taxval1[2])).ToString("0.00");
                            }
                        }
                    }
                }
            }

            // Subtotal and discount labels show the sums before taxes. The discount is subtracted
            // only in the total below.
            lblSubtotal.Text = AmtTotal.ToString("0.00");
            lblDiscount.Text = disc.ToString("0.00");
            double taxamt = 0;

            // dttaxes is replaced by a new table on every call, which discards any edits made
            // through btntaxdetail_Click.
            dttaxes = global.TaxTrn();
            for (int ik = 0; ik <= taxcount - 1; ik++)
            {
                // A tax gets a row when its amount is not zero. Types 6 and 7 always get a row,
                // even at zero, because the save and print handlers read those two types as
                // delivery and packing charges.
                if (Convert.ToDouble(m_strTax[ik, 1]) != 0 || m_strTax[ik, 3] == "6" || m_strTax[ik, 3] == "7")
                {
                    DataRow row = dttaxes.NewRow();
                    row["TaxCode"] = m_strTax[ik, 4];
                    row["TaxName"] = m_strTax[ik, 0];
                    row["Taxable"] = m_strTax[ik, 2];
                    row["Tax"] = m_strTax[ik, 1];
                    row["TaxType"] = m_strTax[ik, 3];
                    dttaxes.Rows.Add(row);
                    taxamt += Convert.ToDouble(m_strTax[ik, 1]);
                }
            }

            lblTaxes.Text = taxamt.ToString("0.00");
            // The total is subtotal + taxes − discount, passed through GetRoundOff. For example,
            // 200.00 + 18.00 − 20.00 = 198.00 before rounding.
            double ramt = @global.objmain.GetRoundOff(AmtTotal + taxamt - disc);
            lblamt.Text = ramt.ToString("0.00");

        }

        #endregion

        /// <summary>
        /// Resets the form for the next bill. It empties the grid, reloads the list of tables with
        /// open orders, clears the header boxes and total labels, and shows the bill number again.
        /// Both bill handlers call it after saving.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            bindtable();
            cbotable.SelectedIndex = -1;
            cbosteward.SelectedIndex = -1;
            txtcover.Text = "";
            txtguestname.Text = "";
            txtPhone.Text = "";
            txtbillremark.Text = "";
            lblSubtotal.Text = "";
            lblDiscount.Text = "";
            lblamt.Text = "";
            lblTaxes.Text = "";

            cbotable.Text = "";
            // Reads POS_ORDERBILL again for this POS, so the box shows the bill number as it
            // stands in the database after a save.
            DataSet ds = @global.GetDataset("select * From POS_ORDERBILL where POSID='" + @global.objmain.Get_strPosCode() + "'", "tbl");
            foreach (DataRow rows in ds.Tables[0].Rows)
            {
                txtKOTNo.Text = rows["Bill"].ToString();
                txtKOTNo.Enabled = false;
            }
        
        }

        /// <summary>
        /// Applies a discount chosen in frmselectDiscount to the grid, then recomputes the totals.
        /// Without the BD right, CheckUserPermission is asked for an approving user, and an empty
        /// result cancels. When GetUserAdmin returns the fixed value in the condition, the rights
        /// check is skipped. Type 'C' sets one percentage on every line. Type 'M' looks up the
        /// discount master and applies it according to its Disc_On scope.
        /// </summary>
        private void btndiscount_Click(object sender, EventArgs e)
        {
            if (@global.objmain.GetUserAdmin() == "VELRITOR")
            {
            }
            else
            {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "BD", "S", "AD"))
                {
                    // The approving user's ID replaces g_strCurrentUID. An empty string means
                    // approval was refused or cancelled, and the handler stops.
                    @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "BD", "AD");
                    if (@global.g_strCurrentUID == "")
                    {
                        return;
                    }
                }
            }

            // Set_DiscFlag is called with "TB" before frmselectDiscount opens. The dialog reports
            // its choice back through the global getters read below.
            @global.objmain.Set_DiscFlag("TB");
            frmselectDiscount frmdis = new frmselectDiscount();
            frmdis.ShowDialog();

            // Coupon: when a coupon type is set, the percent is written to column 10 of every line
            // before totals are recomputed.
            if (@global.objmain.Get_g_DiscountType() == "C")
            {
                if (@global.objmain.Get_g_CouponType() != "")
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        grd.Rows[i].Cells[10].Value = @global.objmain.Get_g_discPercent();
                    }
                    showData();
                }
            }
            else  if (@global.objmain.Get_g_DiscountType() == "M")
            {
                if (@global.objmain.Get_g_DiscountCode() != "")
                {
                    // Disc_On holds the scope: 'S' for the selected line, 'C' for a category group
                    // or 'I' for an item. Disc_FO 'O' means the percentage is typed in when the
                    // discount is applied.
                    string strdiscOn = "";
                    double dfrom = 0;
                    double dto = 0;
                    string strFO = "";
                    double manualdisc = 0;
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_DISC_Mst where ID=@discid";
                    cmd.Connection = @global.conn;
                    cmd.Parameters.AddWithValue("@discid", @global.objmain.Get_g_DiscountCode());
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        strdiscOn = dr["Disc_On"].ToString();
                        dfrom = Convert.ToDouble(dr["From_P"].ToString());
                        dto = Convert.ToDouble(dr["To_P"].ToString());
                        strFO = dr["Disc_FO"].ToString();
                    }
                    dr.Dispose();
                    cmd.Dispose();
                    // For a discount typed in at run time, the number pad is shown. An empty entry
                    // leaves manualdisc at 0, so matched lines get a 0% discount.
                    if (strFO == "O")
                    {
                        @global.objmain.Set_Numkey("DISBG");
                        frmnumkey num = new frmnumkey();
                        num.ShowDialog();
                        if (@global.objmain.Get_NumkeyVal() != "")
                            manualdisc = Convert.ToDouble(@global.objmain.Get_NumkeyVal());

                    }
                    // 'S' applies only to the selected line, so one must be selected;
                    // the handler returns when none is. The line's item must also be listed for
                    // this discount in POS_DISC_ITEM.
                    if (strdiscOn == "S")
                    {
                        if (grd.SelectedRows.Count == 0)
                            return;
                        cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@discid and Item_Code =@itemcode";
                        cmd.Connection = @global.conn;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@discid", @global.objmain.Get_g_DiscountCode());
                        cmd.Parameters.AddWithValue("@itemcode", grd.Rows[grd.SelectedRows[0].Index].Cells[2].FormattedValue.ToString());
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            if (strFO == "O")
                                grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = manualdisc;
                            else
                                grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = dr["Disc_Per"].ToString();
                            // The discount code goes into the hidden DiscCode column 12 of the
                            // selected line.
                            grd.Rows[grd.SelectedRows[0].Index].Cells[12].Value = @global.objmain.Get_g_DiscountCode();
                        }
                        dr.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        // Category and item discounts only touch lines whose hidden Disc_Allow
                        // column (13) reads True. That column is copied from the item master's
                        // discount setting, and all other lines keep their percentage.
                        for (int i = 0; i <= grd.Rows.Count - 1; i++)
                        {
                            if (grd.Rows[i].Cells[13].FormattedValue.ToString() == "True")
                            {
                                // 'C' matches the discount's item list against the group of the
                                // line item's category. 'I' matches it against the item ID itself.
                                if (strdiscOn == "C")
                                    cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@discid" +
                                        " and ITMID in(select GrpID from POS_CAT_MST where ID in(select CATID from POS_ITEM_MST where ID=@itemcode))";
                                else if (strdiscOn == "I")
                                    cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@discid and ITMID =@itemcode";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@discid", @global.objmain.Get_g_DiscountCode());
                                cmd.Parameters.AddWithValue("@itemcode", grd.Rows[i].Cells[2].FormattedValue.ToString());
                                dr = cmd.ExecuteReader();
                                if (dr.Read())
                                {
                                    // A matched line gets manualdisc (or the item's Disc_Per for
                                    // other discounts) as its percent and the discount code in
                                    // column 12.
                                    grd.Rows[i].Cells[10].Value = strFO == "O" ? manualdisc : Convert.ToDouble(dr["Disc_Per"]);
                                    grd.Rows[i].Cells[12].Value = @global.objmain.Get_g_DiscountCode();
                                }
                                dr.Dispose();
                                cmd.Dispose();
                            }
                        }
                    }
                    // Totals are recomputed once, after all lines are updated.
                    showData();
                }
            }
        }

        /// <summary>
        /// Saves the grid as a bill through BillSaveNew and prints each bill number returned. It
        /// requires a table, asks for a discount reason when configured, builds the item, variant,
        /// tax and settlement tables, and sends the phone box text as the guest. Once printing is
        /// done, the form is cleared for the next bill.
        /// </summary>
        private void btnprintkot_Click(object sender, EventArgs e)
        {
            if (cbotable.Text == "")
            {
                MessageBox.Show("Select Table", "Table");
                cbotable.Focus();
            }
            else
            {
                double packcharge = 0;
                double deliverycharge = 0;
                int ij = 1;
                string strRemark = txtbillremark.Text;
                // With DiscReason on, a non-zero discount and an empty remark open the
                // alphanumeric keyboard. Whatever is entered, even an empty string, becomes the
                // remark sent with the bill.
                if (DiscReason)
                {

                    if (lblDiscount.Text != "")
                    {
                        if (Convert.ToDouble(lblDiscount.Text) != 0)
                        {
                            if (txtbillremark.Text == "")
                            {
                                @global.objmain.Set_Numkey("DISCREASON");
                                frmalphanumkey alfnum = new frmalphanumkey();
                                alfnum.ShowDialog();
                                strRemark = @global.objmain.Get_NumkeyVal();
                                txtbillremark.Text = strRemark;
                            }
                        }
                    }


                }
                // These are empty tables shaped by the global helpers. The settlement table is
                // also stored in global.dtsettglobal and sent as @tmpsett without any rows added
                // here.
                DataTable dtitem = global.Item();
                @global.dtsettglobal = global.Settlement();
                DataTable dtvariant = global.Variant();

                bool haveitem = false;
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    // Item ('I') and combo ('C') lines with a non-empty SN become item rows that
                    // keep their own type. 'D' lines become item rows typed 'D', with the parent
                    // code in Extra2. 'V' lines go to the variant table, with their parent item
                    // taken from column 20.
                    if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "C" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "I" ||
                        grd.Rows[i].Cells[21].FormattedValue.ToString() == "C")
                    {

                        if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                        {
                            DataRow item = dtitem.NewRow();
                            item["ORD_NO"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                            item["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            item["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            item["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            item["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            item["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            item["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            item["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            item["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                            item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            haveitem = true;
                            item["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            item["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                            item["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                            // For open items, whose master has Item_Open set to true, the grid's
                            // name is sent as Extra1, because an open item's description can
                            // differ from order to order.
                            DataSet ds = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]))
                                {
                                    item["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            dtitem.Rows.Add(item);
                        }                        
                    }
                    else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                    {
                        if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                        {
                            DataRow item = dtitem.NewRow();
                            item["ORD_NO"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                            item["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            item["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            item["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            item["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            item["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            item["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            item["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            item["ITEM_TYP"] = "D";
                            item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            haveitem = true;
                            item["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            item["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                            item["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                            DataSet ds = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]))
                                {
                                    item["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            dtitem.Rows.Add(item);
                        }
                    }
                    else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                    {
                        DataRow item = dtvariant.NewRow();
                        item["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        item["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                        item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        item["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        dtvariant.Rows.Add(item);
                    }
                }
                // Only item, combo and 'D' lines set haveitem, so a grid holding only variant rows
                // is refused.
                if (!haveitem)
                {
                    MessageBox.Show("Select At Least One Item", "No Item");
                    return;
                }
                // dttaxes is the table from the last showData or tax edit. Type 7 amounts are
                // summed as the packing charge and type 6 as the delivery charge, and the whole
                // table is also sent as @tmptax.
                foreach (DataRow taxrow in dttaxes.Rows)
                {
                    if (taxrow["TaxType"].ToString() == "7")
                    {
                        packcharge += Convert.ToDouble(taxrow["Tax"]);
                    }
                }
                foreach (DataRow taxrow in dttaxes.Rows)
                {
                    if (taxrow["TaxType"].ToString() == "6")
                    {
                        deliverycharge += Convert.ToDouble(taxrow["Tax"]);
                    }
                }

                // Every value goes to the stored procedure in one call, with the item, variant,
                // tax and settlement tables as table-valued parameters. Cover text is sent as an
                // Int parameter, so txtcover must hold a whole number.
                SqlCommand cmd6 = new SqlCommand("BillSaveNew", @global.conn);                
                cmd6.CommandType = CommandType.StoredProcedure;

                cmd6.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
                cmd6.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
                cmd6.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                cmd6.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = txtPhone.Text;
                cmd6.Parameters.Add("@cardNo", SqlDbType.NVarChar).Value = "";
                cmd6.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
                cmd6.Parameters.Add("@pos", SqlDbType.Int).Value = @global.objmain.Get_strPosCode();
                cmd6.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                // @GFlag sends "Y" when global.bolTaxEdit is set, which showDataEdit does when
                // chkTaxEdited is checked.
                if (@global.bolTaxEdit)
                    cmd6.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "Y";
                else
                    cmd6.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "N";
                cmd6.Parameters.Add("@stw", SqlDbType.NVarChar).Value = cbosteward.Text;
                cmd6.Parameters.Add("@pax", SqlDbType.Int).Value = txtcover.Text;
                cmd6.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
                cmd6.Parameters.Add("@comptype", SqlDbType.NVarChar).Value = "";
                cmd6.Parameters.AddWithValue("@tmpitem", dtitem);
                cmd6.Parameters.AddWithValue("@tmpvariant", dtvariant);
                cmd6.Parameters.AddWithValue("@tmptax", dttaxes);
                cmd6.Parameters.AddWithValue("@tmpsett", @global.dtsettglobal);
                cmd6.Parameters.AddWithValue("@packingcharge", packcharge);
                cmd6.Parameters.AddWithValue("@deliverycharge", deliverycharge);
                cmd6.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = @global.objmain.Get_Shift();
                cmd6.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = @global.objmain.Get_IPADD();

                // The output is read as at most 100 characters and may hold several bill numbers
                // joined by '^'.
                SqlParameter output6 = new SqlParameter("@bl", SqlDbType.NVarChar);
                output6.Size = 100;
                output6.Direction = ParameterDirection.Output;
                cmd6.Parameters.Add(output6);
                cmd6.ExecuteNonQuery();
                // Each non-empty bill number is posted to stock when StockOnline is on and then
                // printed. Empty pieces from a leading, trailing or doubled '^' are skipped.
                string[] strbillno = output6.Value.ToString().Split(new char[] { '^' });
                foreach (string itm in strbillno)
                {
                    if (itm != "")
                    {
                        if (@global.StockOnline)
                        {
                            SqlCommand stockcmd = new SqlCommand("StockOperationSales", @global.conn);
                            stockcmd.CommandType = CommandType.StoredProcedure;
                            stockcmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
                            stockcmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                            stockcmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = itm;
                            stockcmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                            stockcmd.ExecuteNonQuery();
                        }
                        BillPrint prbill = new BillPrint();
                        prbill.PrintBill(global.objmain.Get_SYSDATE(), @global.objmain.Get_strPosCode(), itm, false);
                    }
                }
                // The form is cleared only after every bill is printed. An exception earlier in
                // the handler leaves the grid as it was.
                btnclear_Click(this, new EventArgs());
            }
        }

        private void cbotable_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the guest name for a value matched against either the ID or the Phone column of
        /// Pos_Guest. With several matches the last row read wins. With no match, the name box
        /// keeps its previous text.
        /// </summary>
        private void fillguest(string guestid)
        {
            SqlDataAdapter da = new SqlDataAdapter("select GuestName from Pos_Guest where ID=@guest or Phone=@guest", @global.conn);
            da.SelectCommand.Parameters.AddWithValue("@guest", guestid);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                txtguestname.Text = dr["GuestName"].ToString();
            }
        }

        /// <summary>
        /// Opens a two-column lookup of POS_Guest by ID and name. The chosen ID goes into the phone
        /// box, and fillguest then matches it against ID or phone. An empty choice leaves the name
        /// unchanged.
        /// </summary>
        private void btngsthelpHD_Click(object sender, EventArgs e)
        {
            txtPhone.Text = @global.objmain.Help_TwoColumn("POS_Guest", "ID", "GuestName", "Guest ID", "Guest Name", "Guest Help", 100, 300, "");
            if (txtPhone.Text != "")
            {
                fillguest(txtPhone.Text);
                txtPhone.Focus();
            }
        }

        
        /// <summary>
        /// Returns the name for a variant code: the last row's name if several match, or an empty
        /// string when none does. fillTableOrders shows it with a '**' prefix.
        /// </summary>
        private string findvariantname(string variantcode)
        {
            string variantname="";
            SqlDataAdapter da = new SqlDataAdapter("select * from POS_Variant where variant_Code=@variantcode", @global.conn);
            da.SelectCommand.Parameters.AddWithValue("@variantcode", variantcode);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                variantname = row["variant_Name"].ToString();
            }
            return variantname;
        }
        /// <summary>
        /// Returns the item's Item_Open flag as a one-table DataSet. Callers treat a non-null true
        /// in the first column as an open item and then send the grid's name as Extra1.
        /// </summary>
        private DataSet GetItemOpenDataset(string itemid)
        {
            SqlDataAdapter da = new SqlDataAdapter("select Item_Open from POS_ITEM_MST where ID=@itemid", @global.conn);
            da.SelectCommand.Parameters.AddWithValue("@itemid", itemid);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Loads the selected table's open orders for today into the grid. The header (steward,
        /// cover and guest) comes from one open order row. Every item of all the table's open
        /// orders follows, sorted by order number, SN and main item, with each item's variant rows
        /// after it. Dates are compared as yyyy/MM/dd strings of the POS system date. Any error is
        /// shown in a message box, and the grid may then be only partly filled.
        /// </summary>
        private void fillTableOrders()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // Cover starts at "0", so a table whose order row has no pax still shows a number.
                txtcover.Text = "0";
                // top 1 without ORDER BY takes whichever matching open order the server returns
                // first. With several open orders on one table, the header shows only one of them.
                SqlDataAdapter da = new SqlDataAdapter("select top 1 * from POS_ORder_Trn where Property_ID=" + @global.objmain.Get_PropertyId().ToString() +
                        " and POSID='" + @global.objmain.Get_strPosCode() + "' and dt='" + Convert.ToDateTime(@global.objmain.Get_SYSDATE().ToString()).ToString("yyyy/MM/dd") +
                        "' and tbl=@tbl and STS='O'", @global.conn);
                da.SelectCommand.Parameters.AddWithValue("@tbl", cbotable.Text);
                DataSet ds = new DataSet();
                da.Fill(ds);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    cbosteward.Text = row["stw"].ToString();
                    txtcover.Text = row["Pax"].ToString();
                    // A blank Guest column means no guest. A non-zero ID loads the guest's name
                    // and puts the ID in the phone box.
                    int gt = 0;
                    if (row["Guest"].ToString() != "")
                        gt = Convert.ToInt32(row["GUEST"].ToString());
                    
                    if (gt != 0)
                    {
                        SqlDataAdapter dag = new SqlDataAdapter("Select * from POS_Guest where ID='" + gt.ToString() + "'", @global.conn);
                        DataSet dsg = new DataSet();
                        dag.Fill(dsg);
                        foreach (DataRow rowsg in dsg.Tables[0].Rows)
                        {
                            txtPhone.Text = gt.ToString();
                            txtguestname.Text = rowsg["GuestName"].ToString();
                            
                        }
                    }

                }

                // The columns are chosen to fill the grid row by name. a.Item_Disc is the line's
                // discount percentage, b.Item_Disc (as Disc) is the master value that lands in the
                // Disc_Allow column 13, and item_disctyp goes to column 12.
                da = new SqlDataAdapter("select S_No,Order_No,a.ItemID,b.Item_desc,Item_rate,Item_qty,TAXID,Item_Remark,a.Item_Disc,item_disctyp,Main_Item," +
                    "b.Item_Disc as Disc,GrpID,comp_Type,a.item_typ,b.Item_Open,a.STS from POS_Item_trn a,POS_Item_mst b where a.ITEMID=b.ID and Property_ID=" +
                    @global.objmain.Get_PropertyId().ToString() + " and POSID='" + @global.objmain.Get_strPosCode() + "' and dt='" +
                        Convert.ToDateTime(@global.objmain.Get_SYSDATE().ToString()).ToString("yyyy/MM/dd") + "' and order_no in " +
                        "(select Order_no from POS_ORder_Trn where Property_ID=" + @global.objmain.Get_PropertyId().ToString() +
                        " and POSID='" + @global.objmain.Get_strPosCode() + "' and dt='" + Convert.ToDateTime(@global.objmain.Get_SYSDATE().ToString()).ToString("yyyy/MM/dd") +
                        "' and tbl=@tbl and STS='O') order by Order_No,S_No,Main_Item ", @global.conn);
                da.SelectCommand.Parameters.AddWithValue("@tbl", cbotable.Text);
                ds = new DataSet();
                da.Fill(ds);
                int x = 1;
                // The grid is cleared only after the item query has run, just before the new rows
                // are added.
                grd.Rows.Clear();
                foreach (DataRow row in ds.Tables[0].Rows)
                {

                    // For open items, the description comes from POS_Item_Deviation for that
                    // order, item and SN, with one grid row per matching row. If no row matches,
                    // the line is not shown at all.
                    if (row["Item_Open"] != DBNull.Value && Convert.ToBoolean(row["Item_Open"]))
                    {
                        SqlDataAdapter dai = new SqlDataAdapter("Select Item_Desc from POS_Item_Deviation where Property_Id='" + @global.objmain.getPropertyID().ToString() +
                            "' and POSID='" + @global.objmain.Get_strPosCode() + "' and Order_No=@orderno and ItemID=@itemid" +
                            " and S_No=@sno and DT='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "'", @global.conn);
                        dai.SelectCommand.Parameters.AddWithValue("@orderno", row["Order_No"].ToString());
                        dai.SelectCommand.Parameters.AddWithValue("@itemid", row["ItemID"].ToString());
                        dai.SelectCommand.Parameters.AddWithValue("@sno", row["S_No"].ToString());
                        DataSet dsi = new DataSet();
                        dai.Fill(dsi);
                        foreach (DataRow rowi in dsi.Tables[0].Rows)
                        {
                            // Each row supplies all 23 columns, STS included. Amount is rate ×
                            // qty, and ActRate repeats the stored rate.
                            string[] row0 = { row["S_No"].ToString(), row["Order_No"].ToString(), row["ItemID"].ToString(), rowi["Item_desc"].ToString(), row["Item_rate"].ToString(), 
                                            row["Item_qty"].ToString(), (Convert.ToDouble(row["Item_rate"].ToString()) * Convert.ToDouble(row["Item_qty"].ToString())).ToString("0.00"), 
                                            row["TAXID"].ToString(), row["Item_Remark"].ToString(), row["Item_rate"].ToString(), row["Item_Disc"].ToString(), Convert.ToString(0), 
                                            row["item_disctyp"].ToString(), row["Disc"].ToString(), row["GrpID"].ToString(), row["comp_Type"].ToString(), "", "", "", "",
                                            row["Main_Item"].ToString(), row["Item_Typ"].ToString(), row["STS"].ToString() };
                            grd.Rows.Add(row0);
                        }
                    }
                    else
                    {
                        // 'D' lines keep the '**' name prefix that filldatainGrid gives combo
                        // components.
                        if (row["Item_Typ"].ToString() == "D")//desc
                        {
                            string[] row0 = { row["S_No"].ToString(), row["Order_No"].ToString(), row["ItemID"].ToString(), "**" + row["Item_desc"].ToString(), row["Item_rate"].ToString(), 
                                            row["Item_qty"].ToString(), (Convert.ToDouble(row["Item_rate"].ToString()) * Convert.ToDouble(row["Item_qty"].ToString())).ToString("0.00"), 
                                            row["TAXID"].ToString(), row["Item_Remark"].ToString(), row["Item_rate"].ToString(), row["Item_Disc"].ToString(), Convert.ToString(0), 
                                            row["item_disctyp"].ToString(), row["Disc"].ToString(), row["GrpID"].ToString(), row["comp_Type"].ToString(), "", "", "", "",
                                            row["Main_Item"].ToString(), row["Item_Typ"].ToString(), row["STS"].ToString() };
                            grd.Rows.Add(row0);
                        }
                        else
                        {
                            string[] row0 = { row["S_No"].ToString(), row["Order_No"].ToString(), row["ItemID"].ToString(), row["Item_desc"].ToString(), row["Item_rate"].ToString(), 
                                            row["Item_qty"].ToString(), (Convert.ToDouble(row["Item_rate"].ToString()) * Convert.ToDouble(row["Item_qty"].ToString())).ToString("0.00"), 
                                            row["TAXID"].ToString(), row["Item_Remark"].ToString(), row["Item_rate"].ToString(), row["Item_Disc"].ToString(), Convert.ToString(0), 
                                            row["item_disctyp"].ToString(), row["Disc"].ToString(), row["GrpID"].ToString(), row["comp_Type"].ToString(), "", "", "", "",
                                            row["Main_Item"].ToString(), row["Item_Typ"].ToString(), row["STS"].ToString() };
                            grd.Rows.Add(row0);
                        }
                    }
                    // Variant rows for a line follow it directly. They leave Qty, Amount and Tax
                    // structure blank, so showData skips them in the totals. Column 20 holds the
                    // parent item ID and column 21 holds 'V'.
                    SqlDataAdapter da1 = new SqlDataAdapter("select * from POS_Variant_Trn where Order_No=@orderno" +
                                        " and itemID=@itemid and POSID='" + @global.objmain.Get_strPosCode() +
                                        "' and DT='" + Convert.ToDateTime(@global.objmain.Get_SYSDATE().ToString()).ToString("yyyy/MM/dd") + "' and S_No=@sno", @global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@orderno", row["Order_No"].ToString());
                    da1.SelectCommand.Parameters.AddWithValue("@itemid", row["ItemID"].ToString());
                    da1.SelectCommand.Parameters.AddWithValue("@sno", row["S_No"].ToString());
                    DataSet ds1 = new DataSet();
                    da1.Fill(ds1);
                    foreach (DataRow rv in ds1.Tables[0].Rows)
                    {
                        string[] row0 = { rv["S_No"].ToString(), rv["Order_No"].ToString(), rv["Variant_Code"].ToString(), "**"+findvariantname(rv["Variant_Code"].ToString()), rv["variant_Rate"].ToString(), "",
                                        "", "", "", rv["variant_Rate"].ToString(), "0", "0", "", "", "", "", "", "", "", "", rv["Itemid"].ToString(),"V"};
                        grd.Rows.Add(row0);
                    }

                    x++;
                }
                
                // Totals are recomputed once, after the whole table has been loaded.
                showData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString(), "Error");

            }
        }

        /// <summary>
        /// Every change of the selected table reloads its orders and replaces whatever was in the
        /// grid.
        /// </summary>
        private void cbotable_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillTableOrders();
        }

        /// <summary>
        /// Saves the grid as a no-charge order through the OrdTrn procedure and prints each order
        /// number it returns. Steward and cover are enforced only when POS_Config requires them,
        /// and a blank cover becomes 0. frmselectNCType must return a complimentary type, or
        /// nothing is saved. Unlike the bill handlers, this one does not clear the form afterwards.
        /// </summary>
        private void btnncKot_Click(object sender, EventArgs e)
        {
            if (cbotable.Text == "")
            {
                MessageBox.Show("Select Table", "Table");
                cbotable.Focus();
            }
            else
            {
                if (stwmandatory)
                {
                    if (cbosteward.Text == "")
                    {
                        MessageBox.Show("Select Steward", "Steward Mandatory");
                        return;
                    }
                }
                if (cvrmandatory)
                {
                    if (txtcover.Text == "")
                    {
                        MessageBox.Show("Cover Mandatory", "Cover");
                        return;
                    }
                }
                if (txtcover.Text == "")
                    txtcover.Text = "0";
                DataTable dtitem = global.Item();
                DataTable dtvariant = global.Variant();
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    // Only lines with a serial number are sent. Variant rows go to the variant
                    // table, and 'D' rows go to the item table with the parent code in Extra2.
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "I" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "C")
                        {
                            DataRow item = dtitem.NewRow();
                            item["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            item["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            item["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            item["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            item["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            item["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            item["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            item["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                            item["Extra2"] = "";
                            item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            DataSet ds = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]))
                                {
                                    item["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            dtitem.Rows.Add(item);
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                        {
                            DataRow item = dtvariant.NewRow();
                            item["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            item["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            item["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            dtvariant.Rows.Add(item);
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                        {
                            DataRow item = dtitem.NewRow();
                            item["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            item["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            item["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            item["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            item["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            item["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            item["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            item["ITEM_TYP"] = "D";
                            item["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            DataSet ds = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]))
                                {
                                    item["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            dtitem.Rows.Add(item);
                        }
                    }
                }
                // g_strcomptype is cleared before the dialog, so an empty value afterwards means
                // no type was chosen.
                @global.g_strcomptype = "";
                frmselectNCType oNCType = new frmselectNCType();
                oNCType.ShowDialog();
                if (@global.g_strcomptype == "")
                {
                    frmmsgok frmmsg = new frmmsgok();
                    frmmsg.lblcaption.Text = "NC Order";
                    frmmsg.lblmsg.Text = "NC Order Can't be Saved Without NC Guest";
                    frmmsg.ShowDialog();
                }
                else
                {
                    SqlCommand cmd6 = new SqlCommand("OrdTrn", @global.conn);
                    cmd6.CommandType = CommandType.StoredProcedure;

                    cmd6.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
                    cmd6.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                    cmd6.Parameters.Add("@pos", SqlDbType.Int).Value = @global.objmain.Get_strPosCode();
                    cmd6.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
                    cmd6.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = cbosteward.Text;
                    cmd6.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
                    cmd6.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
                    cmd6.Parameters.Add("@PAX", SqlDbType.Int).Value = txtcover.Text;
                    cmd6.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = txtPhone.Text;
                    cmd6.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = @global.objmain.Get_Shift();
                    cmd6.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = @global.g_strcomptype;
                    cmd6.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
                    cmd6.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                    cmd6.Parameters.AddWithValue("@tmpitem", dtitem);
                    cmd6.Parameters.AddWithValue("@tmpvariant", dtvariant);
                    SqlParameter output3 = new SqlParameter("@ORDNN", SqlDbType.NVarChar);
                    output3.Size = 100;
                    output3.Direction = ParameterDirection.Output;
                    cmd6.Parameters.Add(output3);
                    cmd6.ExecuteNonQuery();
                    OrderPrint print = new OrderPrint();

                    // The output may hold several order numbers joined by '^'. Each non-empty one
                    // is printed with the "N" flag.
                    string[] strbillno = output3.Value.ToString().Split(new char[] { '^' });
                    foreach (string itm in strbillno)
                    {
                        if (itm != "")
                        {
                            print.PrintOrder(@global.objmain.Get_SYSDATE(), @global.objmain.Get_strPosCode(), itm, false, "N");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Accepts only digits, '.' and control keys such as Backspace, and drops any other key.
        /// </summary>
        private void txtcover_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same filter to a quantity box. When decimalqty is true a second '.' is also
        /// refused, so "2.5" can be typed but the next '.' is dropped.
        /// </summary>
        private void txthdqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This will allow only digits & one DecimalPoint in that textbox
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (decimalqty)
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Accepts digits, control keys and a single decimal point. A '.' is refused when the box
        /// already contains one.
        /// </summary>
        private void txthdrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This will allow only digits & one DecimalPoint in that textbox
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same one-decimal-point filter as the rate box, here for a discount box.
        /// </summary>
        private void txthddisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This will allow only digits & one DecimalPoint in that textbox
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts digits, '.' and control keys only.
        /// </summary>
        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves the grid as a bill through BillSaveNew in the same way as btnprintkot_Click, but
        /// without the table check and without printing. Stock is still posted for each returned
        /// bill number when StockOnline is on. The guest is sent as a resolved numeric ID instead
        /// of the phone text.
        /// </summary>
        private void btnsavebill_Click(object sender, EventArgs e)
        {
            double packcharge = 0;
            double deliverycharge = 0;
            int ij = 1;
            string strRemark = txtbillremark.Text;
            // Asks for a discount reason under the same rule as the print path, and stores it in
            // the remark box.
            if (DiscReason)
            {

                if (lblDiscount.Text != "")
                {
                    if (Convert.ToDouble(lblDiscount.Text) != 0)
                    {
                        if (txtbillremark.Text == "")
                        {
                            @global.objmain.Set_Numkey("DISCREASON");
                            frmalphanumkey alfnum = new frmalphanumkey();
                            alfnum.ShowDialog();
                            strRemark = @global.objmain.Get_NumkeyVal();
                            txtbillremark.Text = strRemark;
                        }
                    }
                }


            }
            int guestn = 0;
            // Every POS type but rooms (3), whose box is labelled Guest Phone, looks the guest up
            // by phone: the last matching row's ID wins, and 0 is sent when none matches. Rooms
            // take the box, labelled Guest ID, as the guest ID.
            if (@global.objmain.Get_StrPosType() != 3)
            {
                if (txtPhone.Text != "")
                {
                    SqlDataAdapter dac = new SqlDataAdapter("select * from POS_Guest where Phone=@phone", @global.conn);
                    dac.SelectCommand.Parameters.AddWithValue("@phone", txtPhone.Text);
                    DataSet dsc = new DataSet();
                    dac.Fill(dsc);
                    foreach (DataRow row in dsc.Tables[0].Rows)
                        guestn = Convert.ToInt32(row["ID"]);
                }
            }
            else
            {
                if (txtPhone.Text != "")
                {
                    // Convert.ToInt32 needs a numeric guest ID here. Any other text throws before
                    // anything is saved.
                    guestn = Convert.ToInt32(txtPhone.Text);
                }
            }
            DataTable dtitem = global.Item();
            @global.dtsettglobal = global.Settlement();
            DataTable dtvariant = global.Variant();

            bool haveitem = false;
            // Lines are packed into the item and variant tables by the same rules as
            // btnprintkot_Click. Keep the two blocks in step, since the procedure receives both in
            // the same way.
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "C" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "I" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "C")
                {

                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        DataRow item = dtitem.NewRow();
                        item["ORD_NO"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                        item["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        item["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                        item["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        item["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                        item["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                        item["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                        item["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                        item["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                        item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        haveitem = true;
                        item["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                        item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                        item["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                        item["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                        DataSet ds = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]))
                            {
                                item["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                            }
                        }
                        dtitem.Rows.Add(item);
                    }
                }
                else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        DataRow item = dtitem.NewRow();
                        item["ORD_NO"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                        item["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        item["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                        item["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        item["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                        item["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                        item["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                        item["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                        item["ITEM_TYP"] = "D";
                        item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                        haveitem = true;
                        item["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                        item["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                        item["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                        item["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                        DataSet ds = GetItemOpenDataset(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            if (dr[0] != DBNull.Value && Convert.ToBoolean(dr[0]))
                            {
                                item["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                            }
                        }
                        dtitem.Rows.Add(item);
                    }
                }
                else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                {
                    DataRow item = dtvariant.NewRow();
                    item["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                    item["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                    item["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                    item["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                    dtvariant.Rows.Add(item);
                }
            }
            // A grid holding only variant rows is refused here as well.
            if (!haveitem)
            {
                MessageBox.Show("Select At Least One Item", "No Item");
                return;
            }
            foreach (DataRow taxrow in dttaxes.Rows)
            {
                if (taxrow["TaxType"].ToString() == "7")
                {
                    packcharge += Convert.ToDouble(taxrow["Tax"]);
                }
            }
            foreach (DataRow taxrow in dttaxes.Rows)
            {
                if (taxrow["TaxType"].ToString() == "6")
                {
                    deliverycharge += Convert.ToDouble(taxrow["Tax"]);
                }
            }

            SqlCommand cmd6 = new SqlCommand("BillSaveNew", @global.conn);
            cmd6.CommandType = CommandType.StoredProcedure;

            cmd6.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtbillremark.Text;
            cmd6.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
            cmd6.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
            // @GUEST gets the resolved guest ID, or 0 when none was found.
            cmd6.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = guestn;
            cmd6.Parameters.Add("@cardNo", SqlDbType.NVarChar).Value = "";
            cmd6.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
            cmd6.Parameters.Add("@pos", SqlDbType.Int).Value = @global.objmain.Get_strPosCode();
            cmd6.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
            if (@global.bolTaxEdit)
                cmd6.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "Y";
            else
                cmd6.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "N";
            cmd6.Parameters.Add("@stw", SqlDbType.NVarChar).Value = cbosteward.Text;
            cmd6.Parameters.Add("@pax", SqlDbType.Int).Value = txtcover.Text;
            cmd6.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
            cmd6.Parameters.Add("@comptype", SqlDbType.NVarChar).Value = "";
            cmd6.Parameters.AddWithValue("@tmpitem", dtitem);
            cmd6.Parameters.AddWithValue("@tmpvariant", dtvariant);
            cmd6.Parameters.AddWithValue("@tmptax", dttaxes);
            cmd6.Parameters.AddWithValue("@tmpsett", @global.dtsettglobal);
            cmd6.Parameters.AddWithValue("@packingcharge", packcharge);
            cmd6.Parameters.AddWithValue("@deliverycharge", deliverycharge);
            cmd6.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = @global.objmain.Get_Shift();
            cmd6.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = @global.objmain.Get_IPADD();

            SqlParameter output6 = new SqlParameter("@bl", SqlDbType.NVarChar);
            output6.Size = 100;
            output6.Direction = ParameterDirection.Output;
            cmd6.Parameters.Add(output6);
            cmd6.ExecuteNonQuery();
            string[] strbillno = output6.Value.ToString().Split(new char[] { '^' });
            foreach (string itm in strbillno)
            {
                if (itm != "")
                {
                    if (@global.StockOnline)
                    {
                        SqlCommand stockcmd = new SqlCommand("StockOperationSales", @global.conn);
                        stockcmd.CommandType = CommandType.StoredProcedure;
                        stockcmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
                        stockcmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                        stockcmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = itm;
                        stockcmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                        stockcmd.ExecuteNonQuery();
                    }
                }
            }
            // Clears the form after saving, as the print path does.
            btnclear_Click(this, new EventArgs());
        }
        bool isopenitem = false;
        private void showDataEdit()
        {
            int x;
            double AmtTotal = 0;
            double disc = 0;
            double bfdisc = 0;
            double pckamt = 0;
            double paxcharge = 0;
            double Tax2 = 0;
            double npck = 0;
            double tot = 0;
            double cover = 0;
            double deliverycharge = 0;
            double paktaxable = 0;

            // Delivery (type 6) and packing (type 7) charges are read before the Tax column is
            // zeroed. When several rows share a type, the last one wins.
            foreach (DataRow row in dttaxes.Rows)
            {
                if (row["TaxType"].ToString() == "6")
                    deliverycharge = Convert.ToDouble(row["Tax"]);
                if (row["TaxType"].ToString() == "7")
                    pckamt = Convert.ToDouble(row["Tax"]);
            }
            // bolTaxEdit is only set to true here, never reset.
            if (chkTaxEdited.Checked)
                @global.bolTaxEdit = true;
            // All Tax values restart at 0, so summing below does not double them. Taxable values
            // are left unchanged.
            foreach (DataRow row in dttaxes.Rows)
            {
                row["Tax"] = 0;
            }
            ArrayList itemarr = new ArrayList();
            string m_strTax1 = "";
            bool itemexist = false;
            int itemcount = 0;


            for (int ik = 0; ik <= taxcount - 1; ik++)
            {
                if (m_strTax[ik, 3] != "True")
                {
                    m_strTax[ik, 1] = "0";
                    m_strTax[ik, 2] = "0";
                }
            }
            // Walks the grid as showData does, skipping rows with an empty Amount cell, but adds
            // the taxes into dttaxes instead of m_strTax.
            for (x = 0; x <= grd.Rows.Count - 1; x++)
            {
                if (grd.Rows[x].Cells[6].FormattedValue.ToString() != "")
                {
                    itemexist = false;
                    if (itemarr.Contains(grd.Rows[x].Cells[2].FormattedValue.ToString()))
                    {

                        itemexist = true;
                    }
                    if (!itemexist)
                    {
                        itemarr.Add(grd.Rows[x].Cells[2].FormattedValue.ToString());
                        itemcount++;
                    }
                    grd.Rows[x].Cells[6].Value = (Convert.ToDouble(grd.Rows[x].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    cover += Convert.ToDouble(grd.Rows[x].Cells[5].FormattedValue.ToString());
                    AmtTotal += (Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()));
                    disc += (Convert.ToDouble(grd.Rows[x].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()) / 100);
                    bfdisc += Convert.ToDouble(grd.Rows[x].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[5].FormattedValue.ToString());
                    itemexist = false;
                    // With the edit box checked, the TaxCode of every row still in dttaxes is
                    // collected and passed as CalculateTax's last argument. Otherwise null is
                    // passed, as in showData.
                    if (chkTaxEdited.Checked)
                    {
                        List<string> taxcode = new List<string>();
                        foreach (DataRow row in dttaxes.Rows)
                        {
                            taxcode.Add(row["TaxCode"].ToString());
                        }
                        m_strTax1 = @global.objmain.CalculateTax(grd.Rows[x].Cells[7].FormattedValue.ToString(), grd.Rows[x].Cells[6].FormattedValue.ToString()
                            , (Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[10].FormattedValue.ToString()) / 100).ToString(), taxcode);
                    }
                    else
                        m_strTax1 = @global.objmain.CalculateTax(grd.Rows[x].Cells[7].FormattedValue.ToString(), grd.Rows[x].Cells[6].FormattedValue.ToString()
                            , (Convert.ToDouble(grd.Rows[x].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[x].Cells[10].FormattedValue.ToString()) / 100).ToString(), null);
                    string[] taxval = m_strTax1.Split(Convert.ToChar(2));

                    for (int id = 0; id <= taxval.Length - 1; id++)
                    {
                        string[] taxval1 = taxval[id].Split(Convert.ToChar(1));
                        foreach (DataRow row in dttaxes.Rows)
                        {
                            if (taxval1[0] != null)
                            {
                                // Taxes are matched to dttaxes rows by TaxName. A tax returned by
                                // CalculateTax that has no row in the table is dropped.
                                if (taxval1[0].ToString() == row["TaxName"].ToString())
                                {
                                    row["Tax"] = Convert.ToDouble(row["Tax"]) + Convert.ToDouble(taxval1[1]);
                                }
                            }
                        }
                    }

                }

                if (grd.Rows[x].Cells[11].FormattedValue.ToString() == "I")
                {
                    if (bfdisc == (AmtTotal - (bfdisc + tot)))
                    {

                    }
                    else
                    {
                        bfdisc += (AmtTotal - (bfdisc + tot));
                    }
                }
            }

            // Subtotal and discount are shown before the packing and delivery taxes are added,
            // since those change only the tax total.
            lblSubtotal.Text = AmtTotal.ToString("0.00");
            lblDiscount.Text = disc.ToString("0.00");
            double taxamt = 0;

            if (@global.packingtaxid != 0)
            {
                // Packing tax is computed on the packing charge itself, with no discount, so a
                // charge of 20.00 is passed as "20". showData instead uses the subtotal or zero.
                m_strTax1 = @global.objmain.CalculateTax(@global.packingtaxid.ToString(), pckamt.ToString(), "0", null);
                string[] taxval = m_strTax1.Split(Convert.ToChar(2));
                for (int id = 0; id <= taxval.Length - 1; id++)
                {
                    string[] taxval1 = taxval[id].Split(Convert.ToChar(1));
                    foreach (DataRow row in dttaxes.Rows)
                    {
                        if (taxval1[0] != null)
                        {
                            if (taxval1[0].ToString() == row["TaxName"].ToString())
                            {
                                row["Tax"] = Convert.ToDouble(row["Tax"]) + Convert.ToDouble(taxval1[1]);
                            }
                        }
                    }
                }
            }
            if (@global.deliverytaxid != 0)
            {
                m_strTax1 = @global.objmain.CalculateTax(@global.deliverytaxid.ToString(), deliverycharge.ToString(), "0", null);
                string[] taxval = m_strTax1.Split(Convert.ToChar(2));
                for (int id = 0; id <= taxval.Length - 1; id++)
                {
                    string[] taxval1 = taxval[id].Split(Convert.ToChar(1));
                    foreach (DataRow row in dttaxes.Rows)
                    {
                        if (taxval1[0] != null)
                        {
                            if (taxval1[0].ToString() == row["TaxName"].ToString())
                            {
                                row["Tax"] = Convert.ToDouble(row["Tax"]) + Convert.ToDouble(taxval1[1]);
                            }
                        }
                    }
                }
            }
            // The displayed tax is the sum of every row in dttaxes after the re-summing above.
            foreach (DataRow row in dttaxes.Rows)
            {
                taxamt += Convert.ToDouble(row["Tax"]);
            }

            lblTaxes.Text = taxamt.ToString("0.00");
            // The total is subtotal + taxes − discount through GetRoundOff, the same formula as in
            // showData.
            double ramt = @global.objmain.GetRoundOff(AmtTotal + taxamt - disc);
            lblamt.Text = ramt.ToString("0.00");
        }
        /// <summary>
        /// Lets a user edit the bill's taxes if they hold the TE right, are approved through
        /// CheckUserPermission, or match the fixed admin check. frmEditTaxes receives the current
        /// dttaxes, and whatever global.globaldttaxes holds when it closes becomes dttaxes.
        /// showDataEdit then recomputes the totals from it. A later showData call, for example
        /// after a discount, rebuilds dttaxes and discards these edits.
        /// </summary>
        private void btntaxdetail_Click(object sender, EventArgs e)
        {
            if (@global.objmain.GetUserAdmin() == "VELRITOR")
            {
            }
            else
            {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "TE", "S", "AD"))
                {
                    @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "TE", "AD");
                    if (@global.g_strCurrentUID == "")
                    {
                        return;
                    }
                }
            }
            // A new table goes into the global before the dialog opens, so the result cannot be
            // left over from an earlier edit.
            @global.globaldttaxes = global.TaxTrn();
            frmEditTaxes frmtax = new frmEditTaxes();
            frmtax.dttaxdetail = dttaxes;
            frmtax.ShowDialog();
            dttaxes = global.globaldttaxes;
            showDataEdit();

        }

        #region Enterkeypress
        /// <summary>
        /// Enter on the table box jumps straight to the phone box, past the steward and cover
        /// boxes, which the designer disables.
        /// </summary>
        private void cbotable_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode== (int)Keys.Return)
            {
                txtPhone.Focus();
            }
        }

        /// <summary>
        /// Enter in the phone box moves on to the bill remark.
        /// </summary>
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                txtbillremark.Focus();
            }
        }

        /// <summary>
        /// Enter in the remark box puts focus on Print Bill.
        /// </summary>
        private void txtbillremark_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                btnprintkot.Focus();
            }
        }

        #endregion

        private void txtPhone_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shared focus handler that tints text and combo boxes with FocusColor. It ignores any
        /// other control type.
        /// </summary>
        private void EnterEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                ((TextBox)sender).BackColor = FocusColor;
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = FocusColor;
        }
        /// <summary>
        /// Restores NormalColor on text and combo boxes when they lose focus.
        /// </summary>
        private void LeaveEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                ((TextBox)sender).BackColor = NormalColor;
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = NormalColor;
        }

        /// <summary>
        /// Each action button's Enter and Leave pair switches between the focus gradient and the
        /// normal look. Leave repaints every button through ColorButton, not just the one losing
        /// focus.
        /// </summary>
        private void btntaxdetail_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btntaxdetail);
        }

        private void btntaxdetail_Leave(object sender, EventArgs e)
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

        private void btnsavebill_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnsavebill);
        }

        private void btnsavebill_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnprintkot_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnprintkot);
        }

        private void btnprintkot_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnncKot_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnncKot);
        }

        private void btnncKot_Leave(object sender, EventArgs e)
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

        /// <summary>
        /// Close also takes the red-to-yellow focus gradient, and ColorButton restores its own red
        /// gradient on Leave.
        /// </summary>
        private void btnswitchposHD_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnswitchposHD);
        }

        private void btnswitchposHD_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        #region Color_Buttonborder
        /// <summary>
        /// Draws a 3-pixel outset border in the system light colour on all four sides, over the
        /// gradient background, each time the button is painted. The other Paint handlers below do
        /// the same for their buttons.
        /// </summary>
        private void btntaxdetail_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btntaxdetail.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btndiscount_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btndiscount.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnsavebill_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnsavebill.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }
        private void btnprintkot_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprintkot.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnncKot_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnncKot.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnclear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclear.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnswitchposHD_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnswitchposHD.ClientRectangle,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                              SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }
        #endregion
    }
}
