/*
 * Lets a user pick a table with open orders and one of its KOT numbers, review that KOT's lines
 * with recomputed totals and taxes, and then either cancel it through the OrderTrnCancel stored
 * procedure and reprint it, or pass it to the COMPOC procedure with a chosen NC type. The Load
 * handler reads the active tax codes into the static m_strTax array and config flags into fields
 * and globals, then fills the table and steward boxes. Choosing a table fills the KOT list;
 * choosing a KOT loads its header and grid rows and calls showData, which writes per-tax sums back
 * into m_strTax and sets the total labels. Because showData indexes m_strTax up to taxcount, Load
 * must run before any KOT is chosen. After either action btnclear_Click resets every field and
 * re-reads the table list from the database.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmKotCancel : Form
    {
        /// <summary>
        /// Per-tax breakdown of the loaded KOT, rebuilt by showData on each recalculation from the
        /// sums held in m_strTax.
        /// </summary>
        DataTable dttaxes;
        /// <summary>
        /// One row per active tax code, filled in Load: column 0 tax name, 3 TaxType, 4 ID, 5
        /// IS_Manual. showData resets columns 1 (tax amount) and 2 (taxable amount) to "0" and then
        /// accumulates into them as two-decimal strings. Being static, the array is shared by all
        /// instances of the form and each Load replaces it.
        /// </summary>
        public static string[,] m_strTax = null;
        bool bolmodprint = false;
        bool bolitemdelete = false;
        /// <summary>
        /// DiscReason, billsettlement, stwmandatory and cvrmandatory are set from the POS_Config
        /// row in frmKotGenHD_Load.
        /// </summary>
        bool DiscReason = false;
        bool billsettlement = false;
        /// <summary>
        /// Count of active tax codes read in Load; it bounds every loop over the first dimension of
        /// m_strTax, so it has to equal the array's row count.
        /// </summary>
        int taxcount = 0;
        bool isopenitem = false;
        string strItemTyp = "";
        bool decimalqty = false;
        bool discallow = false;
        string strtaxtemplate = "";
        string itemgroup = "";
        bool stwmandatory = false;
        bool cvrmandatory = false;
        /// <summary>
        /// Background colors that EnterEvent and LeaveEvent swap onto focused and unfocused inputs.
        /// </summary>
        private Color NormalColor = Color.White;
        private Color FocusColor = Color.FromArgb(250, 249, 212);

        /// <summary>
        /// Besides the designer setup, attaches the shared focus-highlight handlers to the header
        /// inputs and the reason box. cbotable's Leave then has two handlers, the designer's
        /// cbotable_Leave and LeaveEvent, which run in subscription order, the designer's first.
        /// </summary>
        public frmKotCancel()
        {
            InitializeComponent();
            cbotable.Enter += new EventHandler(this.EnterEvent);
            cbosteward.Enter += new EventHandler(this.EnterEvent);
            cbotable.Leave += new EventHandler(this.LeaveEvent);
            cbosteward.Leave += new EventHandler(this.LeaveEvent);
            this.txtcover.Enter += new EventHandler(this.EnterEvent);
            this.txtcover.Leave += new EventHandler(this.LeaveEvent);
            cboKotNo.Enter += new EventHandler(this.EnterEvent);
            cboKotNo.Leave += new EventHandler(this.LeaveEvent);
            this.txtPhone.Enter += new EventHandler(this.EnterEvent);
            this.txtPhone.Leave += new EventHandler(this.LeaveEvent);
            this.txtkotremark.Enter += new EventHandler(this.EnterEvent);
            this.txtkotremark.Leave += new EventHandler(this.LeaveEvent);
        }

        /// <summary>
        /// Gives a focused TextBox or ComboBox the FocusColor background; any other sender type is
        /// ignored, which lets one handler serve both kinds of control.
        /// </summary>
        private void EnterEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                ((TextBox)sender).BackColor = FocusColor;
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = FocusColor;
        }

        /// <summary>
        /// Counterpart of EnterEvent: puts NormalColor back when the control loses focus.
        /// </summary>
        private void LeaveEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                ((TextBox)sender).BackColor = NormalColor;
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = NormalColor;
        }

        /// <summary>
        /// Lists each table that has at least one open order (STS 'O') on the current POS,
        /// deduplicated and sorted by the query, and reuses the same names as the autocomplete
        /// suggestions.
        /// </summary>
        private void bindtable()
        {
            AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
            cbotable.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbotable.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Clearing first lets btnclear_Click call this again after each action without
            // duplicating entries.
            cbotable.Items.Clear();

            SqlCommand objComm = new SqlCommand();

            objComm.CommandText = "Select distinct tbl from POS_Order_Trn where POSID=@posid and STS='O' order by tbl";
            objComm.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
            objComm.Connection = global.conn;

            // The reader runs on the shared global connection and is disposed before the next
            // command uses that connection, since one connection serves one open reader at a time
            // unless multiple active result sets are enabled.
            SqlDataReader objDR = objComm.ExecuteReader();

            while (objDR.Read())
            {
                cbotable.Items.Add(objDR[0].ToString());
                stringCollection.Add(objDR[0].ToString());
            }
            objDR.Dispose();
            objComm.Dispose();

            cbotable.AutoCompleteCustomSource = stringCollection;

            // No table is preselected, so the user has to choose one before a KOT list appears.
            cbotable.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds active staff whose DESG is 'Server', showing Name and keeping Userid as the value;
        /// the value binding is what lets cbotable_Leave select the steward by the id stored on the
        /// order.
        /// </summary>
        private void bindsteward()
        {
            AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
            SqlDataAdapter adap = new SqlDataAdapter("Select Userid,Name from POS_Emp_Mst where DESG='Server' and status='A'", global.conn);
            DataTable dttbl = new DataTable();
            adap.Fill(dttbl);
            cbosteward.DataSource = dttbl;
            cbosteward.DisplayMember = "Name";
            cbosteward.ValueMember = "Userid";
            cbosteward.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbosteward.AutoCompleteSource = AutoCompleteSource.CustomSource;
            foreach (DataRow dr in dttbl.Rows)
            {
                stringCollection.Add(dr["Name"].ToString());
            }
            cbosteward.AutoCompleteCustomSource = stringCollection;
            // Binding a DataSource selects the first row; -1 undoes that so no steward appears
            // chosen until an order is read.
            cbosteward.SelectedIndex = -1;
        }

        /// <summary>
        /// Paints one vertical gradient, in the colors returned by global.objmain, into a bitmap
        /// sized from btnprintkot and sets it as background of each button placed directly on the
        /// form except btnswitchposHD, which gets its own red-to-dark-red gradient. The shared
        /// bitmap fits because the bottom buttons all measure 162×42.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bm = new Bitmap(btnprintkot.Width, btnprintkot.Height);
            using (Graphics gr = Graphics.FromImage(bm))
            using (LinearGradientBrush br =
                new LinearGradientBrush(new Rectangle(0, 0, bm.Width, bm.Height),
                                        global.objmain.Get_btnbackcolor1(),
                                        global.objmain.Get_btnbackcolor2(),
                                        LinearGradientMode.Vertical))
            {
                gr.FillRectangle(br, new Rectangle(0, 0, bm.Width, bm.Height));
            } // // dispose the Graphics and the Brush

            // this.Controls holds only top-level children, so the two buttons inside panelHD keep
            // their designer look.
            foreach (Button ctrl in this.Controls.OfType<Button>())
            {
                if (ctrl.Name != "btnswitchposHD")
                {
                    ctrl.BackgroundImage = bm;
                    ctrl.ForeColor = global.objmain.Get_btnForecolor();
                }
            }

            Bitmap bm1 = new Bitmap(btnswitchposHD.Width, btnswitchposHD.Height);
            using (Graphics gr = Graphics.FromImage(bm1))
            using (LinearGradientBrush br =
                new LinearGradientBrush(new Rectangle(0, 0, bm1.Width, bm1.Height),
                                        Color.Red,
                                        Color.DarkRed,
                                        LinearGradientMode.Vertical))
            {
                gr.FillRectangle(br, new Rectangle(0, 0, bm1.Width, bm1.Height));
            } // // dispose the Graphics and the Brush
            // The Close button keeps a fixed red gradient and white text whatever colors are
            // configured.
            btnswitchposHD.BackgroundImage = bm1;
            btnswitchposHD.ForeColor = Color.White;
        }

        /// <summary>
        /// Load handler. m_strTax is sized from a count query and then filled by a second query
        /// before the boxes are bound, so the array exists before any KOT selection can reach
        /// showData.
        /// </summary>
        private void frmKotGenHD_Load(object sender, EventArgs e)
        {
            SqlCommand objComm = new SqlCommand();
            objComm.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            objComm.Connection = global.conn;
            SqlDataReader objDr = objComm.ExecuteReader();
            if (objDr.Read())
            {
                taxcount = Convert.ToInt32(objDr[0].ToString());
            }
            objDr.Dispose();
            objComm.Dispose();
            // Six columns per tax, laid out as described on m_strTax; columns 1 and 2 remain null
            // until showData sets them to "0".
            m_strTax = new string[taxcount, 6];
            //TaxName, TaxType,Taxable,Tax

            objComm.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'";
            objComm.Connection = global.conn;
            int i = 0;
            // Rows are written by position i; both queries use the same status filter, so i stays
            // below taxcount while the tax table is unchanged between the two reads.
            objDr = objComm.ExecuteReader();
            while (objDr.Read())
            {
                m_strTax[i, 0] = objDr[0].ToString();
                m_strTax[i, 3] = objDr[1].ToString();
                m_strTax[i, 4] = objDr[2].ToString();
                m_strTax[i, 5] = objDr[3].ToString();
                i++;
            }
            objDr.Dispose();
            objComm.Dispose();

            bindtable();
            bindsteward();

            // Only the first config row is read. FO_Link and Activate_Inventory overwrite their
            // global flags only when not empty, while the other four flags are converted directly
            // and therefore need a value in the row.
            objComm.CommandText = "Select Bill_Settlement,STW_MAN,CVR_MAN,Add_Qty,DISCOUNT_REASON,Loyality_Active,FO_Link,Activate_Inventory,Add_Rate from POS_Config";
            objComm.Connection = global.conn;
            objDr = objComm.ExecuteReader();
            if (objDr.Read())
            {
                if (objDr["FO_Link"].ToString() != "")
                    global.bolfolink = Convert.ToBoolean(objDr["FO_Link"]);
                DiscReason = Convert.ToBoolean(objDr["DISCOUNT_REASON"]);
                billsettlement = Convert.ToBoolean(objDr["Bill_Settlement"]);
                stwmandatory = Convert.ToBoolean(objDr["STW_MAN"]);
                cvrmandatory = Convert.ToBoolean(objDr["CVR_MAN"]);
                if (objDr["Activate_Inventory"].ToString() != "")
                    global.boldirectinv = Convert.ToBoolean(objDr["Activate_Inventory"]);
            }
            objDr.Dispose();
            objComm.Dispose();

            // Buttons are colored after the data setup; ResizeAllMdipos then adapts the layout and
            // the title label shows the POS name.
            ColorButton();
            global.ResizeAllMdipos(this);
            lblposName.Text = "KOT Cancel" + " (" + global.objmain.Get_strPosName() + ")";
        }

        /// <summary>
        /// Closes straight away, unlike Escape, which first asks for confirmation.
        /// </summary>
        private void btnswitchposHD_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape (character 27) typed in any control arrives here, and the
        /// form closes only when the user answers Yes.
        /// </summary>
        private void frmKotGenRest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                System.Windows.Forms.DialogResult dlg = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dlg == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Enter works like Tab, moving focus to the next control in tab order. GetNextControl
        /// returns null when nothing follows, and the empty catch swallows the exception that Focus
        /// on null then raises.
        /// </summary>
        private void frmKotGenRest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    System.Windows.Forms.Control cnt = this.GetNextControl(this.ActiveControl, true);
                    cnt.Focus();
                }
                catch { }
            }
        }

        /// <summary>
        /// Recomputes the grid amounts and the four total labels from the rows now in grd. For each
        /// row with a non-empty Amt, Amt becomes Rate × Qty, the discount is Disc percent of Amt,
        /// and CalculateTax's result for the row's tax structure is summed per tax name into
        /// m_strTax; packing and delivery structures, when set, add to the same sums. Example: Rate
        /// 100, Qty 2, Disc 10 gives Amt 200.00, subtotal 200 and discount 20; with 18.00 of tax
        /// the total label shows GetRoundOff(198).
        /// </summary>
        private void showData()
        {
            int i;
            double sub_total = 0, l_discAmt = 0, l_allocateamt = 0, l_itemdisAmt = 0, qty = 0;
            SqlCommand objComm = new SqlCommand();
            ArrayList arrgrp = new ArrayList();
            string taxamt;
            bool grpexists = false;
            int count = 0;
            double taxableamt;
            //Set Tax's Zero
            for (int k = 0; k <= taxcount - 1; k++)
            {
                // Resets the running tax and taxable sums; without it each call would add onto the
                // totals of the previously loaded KOT.
                m_strTax[k, 1] = "0";
                m_strTax[k, 2] = "0";
            }

            for (i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows whose Amt is empty, such as the variant lines added by
                // FillOrdersOrderModify, stay out of the subtotal, the discount and the taxes.
                if (grd.Rows[i].Cells["Amt"].FormattedValue.ToString() != "")
                {
                    grpexists = false;
                    if (arrgrp.Contains(grd.Rows[i].Cells["Code"].FormattedValue.ToString()))
                    {
                        grpexists = true;
                    }
                    if (!grpexists)
                    {
                        arrgrp.Add(grd.Rows[i].Cells["Code"].FormattedValue.ToString());
                        count++;
                    }
                    //Calculation of Qty and taxable amount
                    grd.Rows[i].Cells["Amt"].Value = (Convert.ToDouble(grd.Rows[i].Cells["Rate"].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells["Qty"].FormattedValue.ToString())).ToString("0.00");
                    qty = qty + Convert.ToDouble(grd.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    // The subtotal adds the Amt just recomputed from Rate × Qty, whatever Amt was
                    // loaded with; for example Rate 45.50 × Qty 3 adds 136.50.
                    sub_total = sub_total + Convert.ToDouble(grd.Rows[i].Cells["Amt"].FormattedValue.ToString());
                    // The row discount is Disc percent of Amt: Disc 10 on 136.50 adds 13.65 to
                    // l_discAmt. A Disc cell that does not parse as a number throws here.
                    l_discAmt = l_discAmt + Convert.ToDouble(grd.Rows[i].Cells["Disc"].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells["Amt"].FormattedValue.ToString()) / 100;
                    l_allocateamt = l_allocateamt + Convert.ToDouble(grd.Rows[i].Cells["ActRate"].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    grpexists = false;
                    //End

                    //Calculation of Item Wise Tax
                    taxamt = global.objmain.CalculateTax(grd.Rows[i].Cells["Taxstru"].FormattedValue.ToString(), grd.Rows[i].Cells["Amt"].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[i].Cells["Amt"].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells["Disc"].FormattedValue.ToString()) / 100).ToString(), null);
                    // CalculateTax's result holds entries separated by the character with code 2,
                    // and each entry is split by the character with code 1 into tax name, tax
                    // amount and taxable amount. Each entry is matched by name, so its order need
                    // not follow m_strTax.
                    string[] l_strTax = taxamt.Split(Convert.ToChar(2));
                    for (int k1 = 0; k1 <= l_strTax.Length - 1; k1++)
                    {
                        string[] l_strtaxval = l_strTax[k1].Split(Convert.ToChar(1));
                        for (int k = 0; k <= taxcount - 1; k++)
                        {
                            if (l_strtaxval[0] != null)
                            {
                                // A tax name absent from the active codes loaded in Load matches
                                // no row and adds nothing.
                                if (l_strtaxval[0].ToString() == m_strTax[k, 0])
                                {
                                    // Both sums are stored as two-decimal strings, so each
                                    // addition parses the previous value back to a double first.
                                    m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(l_strtaxval[1])).ToString("0.00");
                                    m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(l_strtaxval[2])).ToString("0.00");
                                    // The row's tax cell is chosen by the tax's TaxType: "0" goes
                                    // to Tax1, "1" to Tax2, "3" to Tax3 and any other value to
                                    // Tax4. A later tax of the same type overwrites the earlier
                                    // value in that cell.
                                    if (m_strTax[k, 3] == "0")
                                    {
                                        grd.Rows[i].Cells["Tax1"].Value = Convert.ToDouble(l_strtaxval[1]);
                                    }
                                    else if (m_strTax[k, 3] == "1")
                                    {
                                        grd.Rows[i].Cells["Tax2"].Value = Convert.ToDouble(l_strtaxval[1]);
                                    }
                                    else if (m_strTax[k, 3] == "3")
                                    {
                                        grd.Rows[i].Cells["Tax3"].Value = Convert.ToDouble(l_strtaxval[1]);
                                    }
                                    else
                                    {
                                        grd.Rows[i].Cells["Tax4"].Value = Convert.ToDouble(l_strtaxval[1]);
                                    }
                                }
                            }
                        }
                    }
                    //End   
                }
                if (grd.Rows[i].Cells["Disc"].FormattedValue.ToString() == "I")
                {
                    if (l_allocateamt == sub_total - (l_allocateamt + l_itemdisAmt))
                    {
                    }
                    else
                        l_allocateamt = l_allocateamt + (sub_total - (l_allocateamt + l_itemdisAmt));
                }
            }
            //packning cahrge calc

            if (global.packingtaxid != 0)
            {
                // Every TaxOn row of the packing structure is checked; a single "Amount" row is
                // enough to compute its tax with amount and discount both "0" instead of with the
                // whole subtotal and total discount.
                string taxperitem = "";
                DataSet dspacking = global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + global.packingtaxid.ToString() + "' ", "Tbl");
                foreach (DataRow drpacking in dspacking.Tables[0].Rows)
                {
                    if (drpacking["Taxon"].ToString() == "Amount")
                        taxperitem = "Y";
                }
                if (taxperitem == "Y")
                    taxamt = global.objmain.CalculateTax(global.packingtaxid.ToString(), "0", "0", null);
                else
                    taxamt = global.objmain.CalculateTax(global.packingtaxid.ToString(), sub_total.ToString(), l_discAmt.ToString(), null);
                // Parsed and summed by tax name exactly like the item taxes, but no grid cell is
                // written for these charges.
                string[] packingtax = taxamt.Split(Convert.ToChar(2));
                for (int k1 = 0; k1 <= packingtax.Length - 1; k1++)
                {
                    string[] packingvalue = packingtax[k1].Split(Convert.ToChar(1));
                    for (int k = 0; k <= taxcount - 1; k++)
                    {
                        if (packingvalue[0] != null)
                        {
                            if (packingvalue[0].ToString() == m_strTax[k, 0])
                            {
                                m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(packingvalue[1])).ToString("0.00");
                                m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(packingvalue[2])).ToString("0.00");
                            }
                        }
                    }
                }
            }
            // Delivery charges follow the same rule as packing, keyed by global.deliverytaxid.
            if (global.deliverytaxid != 0)
            {
                string taxperitem = "";
                DataSet dspacking = global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + global.deliverytaxid.ToString() + "' ", "Tbl");
                foreach (DataRow drpacking in dspacking.Tables[0].Rows)
                {
                    if (drpacking["Taxon"].ToString() == "Amount")
                        taxperitem = "Y";
                }
                if (taxperitem == "Y")
                    taxamt = global.objmain.CalculateTax(global.deliverytaxid.ToString(), "0", "0", null);
                else
                    taxamt = global.objmain.CalculateTax(global.deliverytaxid.ToString(), sub_total.ToString(), l_discAmt.ToString(), null);
                string[] packingtax = taxamt.Split(Convert.ToChar(2));
                for (int k1 = 0; k1 <= packingtax.Length - 1; k1++)
                {
                    string[] packingvalue = packingtax[k1].Split(Convert.ToChar(1));
                    for (int k = 0; k <= taxcount - 1; k++)
                    {
                        if (packingvalue[0] != null)
                        {
                            if (packingvalue[0].ToString() == m_strTax[k, 0])
                            {
                                m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(packingvalue[1])).ToString("0.00");
                                m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(packingvalue[2])).ToString("0.00");
                            }
                        }
                    }
                }
            }
            // End
            lblSubtotal.Text = sub_total.ToString("0.00");
            lblDiscount.Text = (l_discAmt).ToString("0.00");
            //Display 0 tax  & calculte Grand tax
            double GrandTax;
            GrandTax = 0;

            // One DataRow is added for each tax with a non-zero amount, and for TaxType "6" or "7"
            // even when the amount is zero; GrandTax sums only the tax column.
            dttaxes = global.TaxTrn();
            for (int k = 0; k <= taxcount - 1; k++)
            {
                if (Convert.ToDouble(m_strTax[k, 1]) != 0 || m_strTax[k, 3] == "6" || m_strTax[k, 3] == "7")
                {
                    DataRow drt = dttaxes.NewRow();

                    drt["TaxCode"] = m_strTax[k, 4];
                    drt["TaxName"] = m_strTax[k, 0];
                    drt["Taxable"] = m_strTax[k, 2];
                    drt["Tax"] = m_strTax[k, 1];
                    drt["TaxType"] = m_strTax[k, 3];
                    dttaxes.Rows.Add(drt);
                    GrandTax = GrandTax + Convert.ToDouble(m_strTax[k, 1]);
                }
            }
            //End
            lblTaxes.Text = GrandTax.ToString("0.00");
            // Total = subtotal + taxes − discount, passed through GetRoundOff; for example 200 +
            // 18 − 20 = 198 before rounding.
            double gtotal = global.objmain.GetRoundOff(sub_total + GrandTax - l_discAmt);
            lblamt.Text = gtotal.ToString("0.00");
        }

        /// <summary>
        /// Resets the screen for the next KOT; it also ends both action handlers. Setting
        /// cbotable.SelectedIndex to -1 raises cbotable_SelectedIndexChanged when a table was
        /// selected, which empties the KOT list, and bindtable then re-reads the tables so the list
        /// matches the database after the procedure ran.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            cbotable.SelectedIndex = -1;
            cbosteward.SelectedIndex = -1;
            txtcover.Text = "";
            txtguestname.Text = "";
            txtPhone.Text = "";
            txtkotremark.Text = "";
            lblSubtotal.Text = "";
            lblDiscount.Text = "";
            lblamt.Text = "";
            lblTaxes.Text = "";
            bindtable();
            cbotable.Focus();
        }

        private void btndiscount_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "ASAPPOS") { }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "BD", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BD", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }
                }
            }
            global.objmain.Set_DiscFlag("TB");
            frmselectDiscount objdis = new frmselectDiscount();
            objdis.ShowDialog();
            if (global.objmain.Get_g_DiscountType() == "C")
            {
                if (global.objmain.Get_g_CouponType() != "")
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        grd.Rows[i].Cells["Disc"].Value = global.objmain.Get_g_discPercent();
                    }
                    showData();
                }
            }
            else if (global.objmain.Get_g_DiscountType() == "M")
            {
                if (global.objmain.Get_g_DiscountCode() != "")
                {
                    string discon = "";
                    double frompercent = 0, topercent = 0;
                    string dis_fo = "";
                    double disc_per = 0;
                    SqlCommand objcmd = new SqlCommand();
                    objcmd.CommandText = "select * from POS_DISC_Mst where ID=@id";
                    objcmd.Parameters.AddWithValue("@id", global.objmain.Get_g_DiscountCode());
                    objcmd.Connection = global.conn;
                    SqlDataReader objDR = objcmd.ExecuteReader();
                    if (objDR.Read())
                    {
                        discon = objDR["Disc_On"].ToString();
                        frompercent = Convert.ToDouble(objDR["From_P"].ToString());
                        topercent = Convert.ToDouble(objDR["To_P"].ToString());
                        dis_fo = objDR["Disc_FO"].ToString();
                    }
                    objDR.Dispose();
                    objcmd.Dispose();

                    if (dis_fo == "O")
                    {
                        global.objmain.Set_Numkey("DISBG");
                        frmnumkey ObjNum = new frmnumkey();
                        ObjNum.ShowDialog();
                        if (global.objmain.Get_NumkeyVal() != "")
                            disc_per = Convert.ToDouble(global.objmain.Get_NumkeyVal());
                    }

                    if (discon == "S")
                    {
                        if (grd.SelectedRows.Count == 0)
                            return;
                        objcmd.CommandText = "Select * from POS_DISC_ITEM where ID=@id and Item_Code =@code";
                        objcmd.Parameters.Clear();
                        objcmd.Parameters.AddWithValue("@id", global.objmain.Get_g_DiscountCode());
                        objcmd.Parameters.AddWithValue("@code", grd.Rows[grd.SelectedRows[0].Index].Cells["Code"].FormattedValue.ToString());
                        objcmd.Connection = global.conn;
                        objDR = objcmd.ExecuteReader();
                        if (objDR.Read())
                        {
                            if (dis_fo == "O")
                                grd.Rows[grd.SelectedRows[0].Index].Cells["Disc"].Value = disc_per;
                            else
                                grd.Rows[grd.SelectedRows[0].Index].Cells["Disc"].Value = objDR["Disc_Per"].ToString();

                            grd.Rows[grd.SelectedRows[0].Index].Cells["Comp_Type"].Value = global.objmain.Get_g_DiscountCode();
                        }
                        objDR.Dispose();
                        objcmd.Dispose();
                    }
                    else
                    {
                        for (int i = 0; i <= grd.Rows.Count - 1; i++)
                        {
                            if (grd.Rows[i].Cells["Disc_Allow"].FormattedValue.ToString() == "True")
                            {
                                if (discon == "C")
                                    objcmd.CommandText = "Select * from POS_DISC_ITEM where ID=@id and ITMID in(select GrpID from POS_CAT_MST where ID in(select CATID from POS_ITEM_MST where ID=@code))";
                                else if (discon == "I")
                                    objcmd.CommandText = "Select * from POS_DISC_ITEM where ID=@id and ITMID =@code";
                                objcmd.Parameters.Clear();
                                objcmd.Parameters.AddWithValue("@id", global.objmain.Get_g_DiscountCode());
                                objcmd.Parameters.AddWithValue("@code", grd.Rows[i].Cells["Code"].FormattedValue.ToString());

                                objDR = objcmd.ExecuteReader();
                                if (objDR.Read())
                                {
                                    grd.Rows[i].Cells["Disc"].Value = dis_fo == "O" ? disc_per : Convert.ToDouble(objDR["Disc_Per"].ToString());
                                    grd.Rows[i].Cells["DiscCode"].Value = global.objmain.Get_g_DiscountCode();
                                }
                                objDR.Dispose();
                                objcmd.Dispose();
                            }
                        }
                    }
                    showData();
                }
            }
        }

        /// <summary>
        /// Save handler. Checks run in the order table, KOT, reason; each failure shows a message
        /// and focuses the empty field. It then runs OrderTrnCancel with the reason, table, KOT
        /// number, system date, POS, user and property, prints, and clears the form.
        /// </summary>
        private void btnprintkot_Click(object sender, EventArgs e)
        {
            if (cbotable.Text == "")
            {
                MessageBox.Show("Select Table", "Table");
                cbotable.Focus();
            }
            else if (cboKotNo.Text == "")
            {
                MessageBox.Show("Kot Number Can't be Blank", "KOT No");
                cboKotNo.Focus();
            }
            else
            {
                SqlCommand objComm = new SqlCommand();
                if (txtkotremark.Text == "")
                {
                    MessageBox.Show("Reason Can't be Blank", "Reason");
                    txtkotremark.Focus();
                    return;
                }
                // The KOT text is split on commas further down, so one value may carry several
                // order numbers, each printed separately.
                string OrderNumbers = cboKotNo.Text;
                double ordertotal = 0;
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells["Amt"].FormattedValue.ToString() != "")
                        ordertotal = Convert.ToDouble(grd.Rows[i].Cells["Amt"].FormattedValue.ToString());
                }
                // Runs on the shared connection with @printflag fixed to "N". The date goes in as
                // a yyyy/MM/dd string on a DateTime parameter, so only the date part of
                // Get_SYSDATE is sent.
                SqlCommand cmd = new SqlCommand("OrderTrnCancel", global.conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
                cmd.Parameters.Add("@ORDNO", SqlDbType.NVarChar).Value = cboKotNo.Text;
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd");
                cmd.Parameters.Add("@POS", SqlDbType.NVarChar).Value = global.objmain.Get_strPosCode();
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                cmd.Parameters.Add("@Propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                cmd.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "N";
                // Nothing here catches a failure of the procedure, so an exception leaves the
                // printing and the reset undone.
                cmd.ExecuteNonQuery();

                //Printing 
                string[] odrs = OrderNumbers.Split(',');

                bool emailsendact = false, emailsendzeroamtord = false;
                objComm.CommandText = "Select * from POS_Config";
                objComm.Connection = global.conn;
                SqlDataReader objdr = objComm.ExecuteReader();
                if (objdr.Read())
                {
                    if (objdr["Act_Email"].ToString() != "")
                        emailsendact = Convert.ToBoolean(objdr["Act_Email"]);
                }
                objdr.Dispose();
                objComm.Dispose();
                if (bolmodprint == false)
                {
                    foreach (string id in odrs)
                    {
                        // Empty pieces, such as the one produced by a trailing comma, are skipped;
                        // each remaining order number gets its own PrintOrder call with the string
                        // "C".
                        if (id != "")
                        {
                            OrderPrint objorderprint = new OrderPrint();
                            objorderprint.PrintOrder(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), id, false, "C");
                        }
                    }
                }

                // Resets the fields and refreshes the table list after the cancellation.
                btnclear_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// When focus leaves a non-empty table box, each open order of that table on this POS shows
        /// a "Running Table" message and copies its steward, cover and guest into the header. With
        /// several open orders each one overwrites the previous, so the last row's values remain.
        /// </summary>
        private void cbotable_Leave(object sender, EventArgs e)
        {
            if (cbotable.Text != "")
            {
                SqlCommand objcomm = new SqlCommand();
                SqlDataAdapter adap = new SqlDataAdapter("select * from POS_Order_Trn where tbl=@tbl and sts='O' and POSID=@posid", global.conn);
                adap.SelectCommand.Parameters.AddWithValue("@tbl", cbotable.Text);
                adap.SelectCommand.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
                DataSet ds = new DataSet();
                adap.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    frmmsgok objmsg = new frmmsgok();
                    objmsg.lblcaption.Text = "Running Table";
                    objmsg.lblmsg.Text = "Table No: " + cbotable.Text;
                    objmsg.ShowDialog();

                    // Selecting by value relies on the Userid binding from bindsteward; when no
                    // steward matches, SelectedItem is null and the box text is cleared.
                    cbosteward.SelectedValue = dr["stw"].ToString();
                    cbosteward.Text = cbosteward.SelectedItem == null ? "" : cbosteward.GetItemText(cbosteward.SelectedItem);
                    txtcover.Text = dr["Pax"].ToString();
                    txtPhone.Text = dr["Guest"].ToString();

                    // The guest name is looked up only when the order carries a guest id.
                    if (txtPhone.Text != "")
                    {
                        fillguest(txtPhone.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the guest's name from Pos_Guest into txtguestname; with no matching id the name box
        /// keeps whatever it showed before.
        /// </summary>
        private void fillguest(string guestid)
        {
            SqlDataAdapter adap = new SqlDataAdapter("select GuestName from Pos_Guest where ID=@id", global.conn);
            adap.SelectCommand.Parameters.AddWithValue("@id", guestid);
            DataSet dsg = new DataSet();
            adap.Fill(dsg);
            foreach (DataRow dr1 in dsg.Tables[0].Rows)
            {
                txtguestname.Text = dr1["GuestName"].ToString();
            }
        }

        /// <summary>
        /// Opens the two-column guest picker over POS_Guest; the chosen id lands in txtPhone and,
        /// when one was picked, the matching name is filled in.
        /// </summary>
        private void btngsthelpHD_Click(object sender, EventArgs e)
        {
            txtPhone.Text = global.objmain.Help_TwoColumn("POS_Guest", "ID", "GuestName", "Guest ID", "Guest Name", "Guest Help", 100, 300, "");
            if (txtPhone.Text != "")
            {
                fillguest(txtPhone.Text);
                txtPhone.Focus();
            }
        }

        /// <summary>
        /// Refills the KOT list with the open order numbers of the chosen table on this POS.
        /// Clearing first stops KOTs of a previous table from lingering; with empty table text the
        /// list stays empty.
        /// </summary>
        private void cbotable_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboKotNo.Items.Clear();
            if (cbotable.Text != "")
            {
                SqlDataAdapter adap = new SqlDataAdapter("select Order_No from POS_Order_Trn where Tbl=@tbl and STS='O' and PosID=@posid", global.conn);
                adap.SelectCommand.Parameters.AddWithValue("@tbl", cbotable.Text);
                adap.SelectCommand.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
                DataSet ds = new DataSet();
                adap.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cboKotNo.Items.Add(dr["Order_No"]);
                }
            }
        }

        /// <summary>
        /// NC KOT handler. It makes the same table and KOT checks as Save but no reason check, so
        /// an empty reason is passed on. The NC type picked in frmselectNCType comes back through
        /// Get_ReturnValue; an empty type stops with a message and nothing is written.
        /// </summary>
        private void btnncKot_Click(object sender, EventArgs e)
        {
            if (cbotable.Text == "")
            {
                MessageBox.Show("Select Table", "Table");
                cbotable.Focus();
            }
            else if (cboKotNo.Text == "")
            {
                MessageBox.Show("Kot No Can't be Blank", "KOT Number");
                cboKotNo.Focus();
            }
            else
            {
                frmselectNCType ObjSelect = new frmselectNCType();
                ObjSelect.ShowDialog();
                string NCType = global.objmain.Get_ReturnValue();
                global.g_strcomptype = "";

                if (NCType == "")
                {
                    MessageBox.Show("NC Type Can't be Blank", "NC Type");
                }
                else
                {
                    string OrderNumbers = "";
                    SqlCommand objComm = new SqlCommand();
                    // COMPOC gets the same parameters as OrderTrnCancel apart from @printflag,
                    // plus the NC type as @CompGuest; no printing happens on this path.
                    SqlCommand cmd = new SqlCommand("COMPOC", global.conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                    cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
                    cmd.Parameters.Add("@ORDNO", SqlDbType.NVarChar).Value = cboKotNo.Text;
                    cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd");
                    cmd.Parameters.Add("@POS", SqlDbType.NVarChar).Value = global.objmain.Get_strPosCode();
                    cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                    cmd.Parameters.Add("@Propertyid", SqlDbType.NVarChar).Value = global.objmain.Get_PropertyId();
                    cmd.Parameters.Add("@CompGuest", SqlDbType.NVarChar).Value = NCType;
                    cmd.ExecuteNonQuery();
                    // The update is logged with the KOT number before the form is reset.
                    global.InsertTransactionLog("UPD", "ORDER COMP", "FrmOrderCancellationTouch.cs", cboKotNo.Text, "S", "T");
                    btnclear_Click(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Enter in the reason box sends focus to Save. With KeyPreview on, the form's KeyDown runs
        /// first and moves focus onward; this handler runs after it, so focus ends on Save.
        /// </summary>
        private void txtkotremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnprintkot.Focus();
            }
        }

        /// <summary>
        /// Loads one KOT into the form; tableNo is matched against Order_No, and
        /// cboKotNo_SelectedIndexChanged passes the chosen KOT number. The open order's header
        /// fills cover, steward and guest, then its item lines, joined with the item master, fill
        /// grd in S_No and Main_Item order, each followed by its variant lines, and showData
        /// finally computes the totals.
        /// </summary>
        public void FillOrdersOrderModify(string tableNo)
        {
            SqlCommand objComm = new SqlCommand();
            SqlDataAdapter adaporder = new SqlDataAdapter("select top 1 * from POS_ORDER_TRN  where POSID=@posid and Order_No=@orderno and sts='O'", global.conn);
            adaporder.SelectCommand.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
            adaporder.SelectCommand.Parameters.AddWithValue("@orderno", tableNo);
            DataSet ds = new DataSet();
            adaporder.Fill(ds);
            // The grid is emptied before rows are added so lines of an earlier KOT do not remain.
            grd.Rows.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // With top 1 at most one header row is read; if the KOT is no longer open, the
                // header fields keep their previous values while the grid stays empty.
                txtcover.Text = dr["Pax"].ToString();
                cbosteward.Text = dr["stw"].ToString();
                txtPhone.Text = dr["GUEST"].ToString();

                if (txtPhone.Text != "")
                {
                    SqlDataAdapter adap = new SqlDataAdapter("Select * from POS_Guest where ID=@id", global.conn);
                    adap.SelectCommand.Parameters.AddWithValue("@id", txtPhone.Text);
                    DataSet dschk = new DataSet();
                    adap.Fill(dschk);

                    foreach (DataRow drchk in dschk.Tables[0].Rows)
                    {
                        txtguestname.Text = drchk["GuestName"].ToString();
                    }
                }
            }
            //
            SqlDataAdapter adp = new SqlDataAdapter("Select S_NO,Order_No,a.Itemid,Item_rate,Item_qty,TAXID,Item_Remark,a.Item_DISC,Item_DiscTyp,Item_Typ,Main_Item,b.Item_DISC as disc,GrpID,COMP_TYPE,item_typ,b.Item_Desc,b.Item_Open,a.STS from POS_ITEM_TRN a,POS_ITEM_MST b where a.ITEMID=b.ID and POSID=@posid and order_No in (select Order_No from POS_Order_trn where POSID=@posid and Order_No=@orderno and sts='O') order by S_No,Main_Item", global.conn);
            adp.SelectCommand.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
            adp.SelectCommand.Parameters.AddWithValue("@orderno", tableNo);
            DataSet dst = new DataSet();
            adp.Fill(dst);
            // The subquery keeps lines of the given order only while that order's STS is 'O'.
            foreach (DataRow dr1 in dst.Tables[0].Rows)
            {
                // Open items take their name from POS_Item_Deviation for the same property, POS,
                // order, item, serial number and current system date; an open item without such a
                // row for that date adds no grid row.
                if (dr1["Item_Open"] != DBNull.Value && Convert.ToBoolean(dr1["Item_Open"]))
                {
                    SqlDataAdapter adapopen = new SqlDataAdapter("Select Item_Desc from POS_Item_Deviation where Property_Id=@propertyid and POSID=@posid and Order_No=@orderno and ItemID=@itemid and S_No=@sno and DT=@dt", global.conn);
                    adapopen.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.getPropertyID().ToString());
                    adapopen.SelectCommand.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
                    adapopen.SelectCommand.Parameters.AddWithValue("@orderno", dr1["Order_No"].ToString());
                    adapopen.SelectCommand.Parameters.AddWithValue("@itemid", dr1["ItemID"].ToString());
                    adapopen.SelectCommand.Parameters.AddWithValue("@sno", dr1["S_No"].ToString());
                    adapopen.SelectCommand.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                    DataSet dsopen = new DataSet();
                    adapopen.Fill(dsopen);
                    foreach (DataRow dropen in dsopen.Tables[0].Rows)
                    {
                        // Values follow the grid's column order: SN, KOT No, ID, name, Rate, Qty,
                        // Amt, tax structure, Remark, ActRate, Disc, DiscAmt, DiscCode,
                        // Disc_Allow, Group, Comp_Type, Tax1 to Tax4 (left empty for showData),
                        // MainItem, ItemType, STS.
                        string[] row ={ dr1["S_No"].ToString(),dr1["Order_No"].ToString(), dr1["ItemID"].ToString(),
                                    dropen["Item_desc"].ToString(),
                                    dr1["Item_rate"].ToString(), 
                                    dr1["Item_qty"].ToString(),
                                    (Convert.ToDouble(dr1["Item_rate"].ToString())* Convert.ToDouble(dr1["Item_qty"].ToString())).ToString("0.00"),
                                    dr1["TAXID"].ToString(),
                                    dr1["Item_Remark"].ToString(),
                                    dr1["Item_rate"].ToString(),
                                    dr1["Item_Disc"].ToString(),
                                    Convert.ToString(0),
                                    dr1["item_disctyp"].ToString(),
                                    dr1["Disc"].ToString(),
                                    dr1["GrpID"].ToString(),
                                    dr1["comp_Type"].ToString(),
                                    "", "", "", "", dr1["Main_Item"].ToString(),
                                    dr1["Item_Typ"].ToString(),
                                    dr1["STS"].ToString()};
                        grd.Rows.Add(row);
                    }
                }
                else
                {
                    // Lines of item type "D" show a "**" prefix on the name; apart from that the
                    // row matches the plain branch below.
                    if (dr1["Item_Typ"].ToString() == "D")
                    {
                        string[] row ={ dr1["S_NO"].ToString(),
                                    dr1["Order_No"].ToString(),
                                    dr1["ItemID"].ToString(),
                                    "**" + dr1["Item_Desc"].ToString(),
                                    dr1["Item_rate"].ToString(),
                                    dr1["Item_qty"].ToString(),
                                    (Convert.ToDouble(dr1["Item_qty"].ToString())* Convert.ToDouble(dr1["Item_qty"].ToString())).ToString("0.00"),
                                    dr1["TAXID"].ToString(),
                                    dr1["Item_Remark"].ToString(),
                                    Convert.ToDouble(dr1["Item_Rate"]).ToString("0.00"),
                                    dr1["ITEM_DISC"].ToString(),
                                    Convert.ToString(0),
                                    "",
                                    dr1["disc"].ToString(),
                                    dr1["grpid"].ToString(),
                                    dr1["comp_Type"].ToString(),
                                   "", "", "", "", dr1["Main_Item"].ToString(),
                                    dr1["Item_Typ"].ToString(),
                                    dr1["STS"].ToString()};
                        grd.Rows.Add(row);
                    }
                    else
                    {
                        string[] row ={ dr1["S_NO"].ToString(),dr1["Order_No"].ToString(), dr1["ItemID"].ToString(),
                                    dr1["Item_Desc"].ToString(),
                                    dr1["Item_rate"].ToString(), 
                                    dr1["Item_qty"].ToString(),
                                    (Convert.ToDouble(dr1["Item_qty"].ToString())* Convert.ToDouble(dr1["Item_qty"].ToString())).ToString("0.00"),
                                    dr1["TAXID"].ToString(),
                                    dr1["Item_Remark"].ToString(),
                                    Convert.ToDouble(dr1["Item_Rate"]).ToString("0.00"),
                                    dr1["ITEM_DISC"].ToString(),
                                    Convert.ToString(0),
                                    "",
                                    dr1["disc"].ToString(),
                                    dr1["grpid"].ToString(),
                                    dr1["comp_Type"].ToString(),
                                    "", "", "", "", dr1["Main_Item"].ToString(),
                                    dr1["Item_Typ"].ToString(),
                                    dr1["STS"].ToString()};
                        grd.Rows.Add(row);
                    }
                }
                // Variant lines of this item come from POS_Variant_Trn for the same order, POS,
                // serial number and current system date.
                SqlDataAdapter variadp = new SqlDataAdapter("select * from POS_Variant_Trn where Order_No=@orderno and itemid=@itemid and posid=@posid and DT=@dt and S_No=@sno", global.conn);
                variadp.SelectCommand.Parameters.AddWithValue("@orderno", dr1["Order_No"].ToString());
                variadp.SelectCommand.Parameters.AddWithValue("@itemid", dr1["Itemid"].ToString());
                variadp.SelectCommand.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode());
                variadp.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime((global.objmain.Get_SYSDATE())).ToString("yyyy/MM/dd"));
                variadp.SelectCommand.Parameters.AddWithValue("@sno", dr1["S_No"].ToString());
                DataSet dsvaria = new DataSet();
                variadp.Fill(dsvaria);
                foreach (DataRow drvari in dsvaria.Tables[0].Rows)
                {
                    // Variant rows put the variant code under ID, the parent item id under
                    // MainItem and "V" under ItemType. Qty and Amt stay empty, so showData leaves
                    // these rows out of all totals, and the array stops before STS, which stays
                    // empty.
                    string[] row ={ drvari["S_No"].ToString(),
                                    drvari["Order_No"].ToString(),
                                    drvari["Variant_Code"].ToString(),
                                    "**" + findvariantname(drvari["Variant_Code"].ToString()),
                                    drvari["variant_Rate"].ToString(),
                                    "",
                                    "",
                                    "",
                                    "",
                                    drvari["variant_Rate"].ToString(),
                                    "0",
                                    "0",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    drvari["Itemid"].ToString(),
                                    "V"};
                    grd.Rows.Add(row);
                }
            }
            // Totals are computed once, after all item and variant rows are in place.
            showData();
        }

        /// <summary>
        /// Returns the variant's name, or "" when the code is not found; if several rows match, the
        /// last one read wins.
        /// </summary>
        private string findvariantname(string variantcode)
        {
            string variantname = "";
            SqlDataAdapter adp = new SqlDataAdapter("select * from POS_Variant where variant_Code=@code", global.conn);
            adp.SelectCommand.Parameters.AddWithValue("@code", variantcode);
            DataSet dt = new DataSet();
            adp.Fill(dt);
            foreach (DataRow dr in dt.Tables[0].Rows)
            {
                variantname = dr["variant_Name"].ToString();
            }
            return variantname;
        }

        /// <summary>
        /// Choosing a KOT loads it; empty text, as after the list is cleared, is ignored.
        /// </summary>
        private void cboKotNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboKotNo.Text != "")
            {
                FillOrdersOrderModify(cboKotNo.Text);
            }
        }

        #region Toggle Button Effects

        /// <summary>
        /// Focus look for a button: a red-to-yellow gradient with dark green text, in a bitmap
        /// sized from btnprintkot like the one ColorButton builds.
        /// </summary>
        private void ColorButtonfocus(Button btn)
        {
            Bitmap bm = new Bitmap(btnprintkot.Width, btnprintkot.Height);
            using (Graphics gr = Graphics.FromImage(bm))
            using (LinearGradientBrush br =
                new LinearGradientBrush(new Rectangle(0, 0, bm.Width, bm.Height),
                                        Color.Red,
                                        Color.Yellow,
                                        LinearGradientMode.Vertical))
            {
                gr.FillRectangle(br, new Rectangle(0, 0, bm.Width, bm.Height));
            } // // dispose the Graphics and the Brush
            btn.BackgroundImage = bm;
            btn.ForeColor = Color.DarkGreen;
        }

        /// <summary>
        /// Entering a button paints the focus gradient; the matching Leave handler calls
        /// ColorButton, which repaints all top-level buttons and so restores the one just left.
        /// </summary>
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

        private void btnswitchposHD_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnswitchposHD);
        }

        private void btnswitchposHD_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        /// <summary>
        /// Draws a 3-pixel outset border in ControlLightLight on all four sides after each paint of
        /// the button; the three Paint handlers below do the same for their own buttons.
        /// </summary>
        private void btnprintkot_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprintkot.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnncKot_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnncKot.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnclear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclear.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnswitchposHD_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnswitchposHD.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        #endregion
    }
}
