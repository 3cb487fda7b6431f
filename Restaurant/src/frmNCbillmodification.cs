/*
 * Loads a saved bill of a chosen date and point of sale into an editable item grid, lets the user
 * change items, quantities, discounts and taxes, and writes the bill back through the NCBillModify
 * stored procedure. Choosing a bill fills grd from the bill, order and item tables, and
 * showDataFill totals it with the taxes stored for that bill. Every later edit runs through
 * fillfreeItem and showData, which recompute each row's discount and tax into the shared m_strTax
 * array and then rebuild dttaxes and the subtotal grid. btnsave_Click packs the grid rows, dttaxes
 * and the settlement table into table parameters for the procedure. Bills of the system date come
 * from the live tables and bills of other dates from the _HIS tables, and grid cells are addressed
 * by column index throughout.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using Restaurant;
using System.Drawing.Drawing2D;
using System.Linq;

#endregion

namespace Restaurant
{
    /// <summary>
    /// Form that reopens, edits and saves a stored bill; the protected members BillSts, cboBillNo
    /// and lblpos are the parts a derived form can reach, while all other state is private and
    /// shared by the event handlers below.
    /// </summary>
    public class frmNCbillmodification : System.Windows.Forms.Form
    {
        private System.Data.DataTable dttaxes;
        /// <summary>
        /// Per-tax working table with one row per active tax in print order: [n,0] name, [n,1] tax
        /// amount, [n,2] taxable amount, [n,3] TaxType, [n,4] tax ID. The amounts are kept as text
        /// with two decimals and are parsed back before each addition. Being public and static, the
        /// array is shared by every instance of this form, and Load reallocates it to taxcount
        /// rows.
        /// </summary>
        public static string[,] m_strTax;
        /// <summary>
        /// Set by the Delete Item button so that the next time txtSN loses focus the row with that
        /// serial is removed rather than loaded into the entry row; it is cleared only once a row
        /// has actually been removed.
        /// </summary>
        private bool bolitemdelete = false;
        /// <summary>
        /// Order number of the last item line read from the chosen bill; filldatainGrid writes it
        /// into column 15 of every row added by hand, and the save sends it as ORD_NO for those
        /// rows.
        /// </summary>
        private string OrderNo = "";
        /// <summary>
        /// POS ID used by every lookup, the bill list and the save. Load takes it from the main
        /// form, and cbooutlet_Leave can replace it with the ID of the outlet chosen by
        /// description.
        /// </summary>
        private string strposcode = "";
        private string strposname = "";
        /// <summary>
        /// True when the last item found by fillitemdetailhd allows fractional quantities;
        /// txthdqty_KeyPress then accepts input through Check_Numeric instead of allowing digits
        /// only.
        /// </summary>
        private bool decimalqty = false;
        /// <summary>
        /// Read by txthddisc_KeyDown to choose whether Enter moves to the remark box or adds the
        /// item straight away.
        /// </summary>
        private bool ItemRemark = false;
        /// <summary>
        /// Number of active taxes counted in Load. It sizes m_strTax and bounds every loop over it,
        /// so it must match the number of rows actually filled.
        /// </summary>
        private int taxcount = 0;
        /// <summary>
        /// Open-item flag of the last item looked up; when true the name and rate boxes stay
        /// editable so the item can be named and priced by hand.
        /// </summary>
        private bool isopenitem = false;
        /// <summary>
        /// Bill_Print config value. When true, saving asks whether to print; when false, the bill
        /// prints without asking, but only for bills of the system date.
        /// </summary>
        private bool BillPrint = false;
        /// <summary>
        /// Item_Discount config value; only when it is true does a click on a row's discount cell
        /// open the discount picker.
        /// </summary>
        private bool ItemWiseDiscount = false;
        /// <summary>
        /// Update_Bill config value, loaded in Load.
        /// </summary>
        private bool billupdate = false;
        /// <summary>
        /// Item_Combo value of the last item looked up. filldatainGrid writes it into column 17,
        /// and when it is "C" adds the combo's component rows after the item.
        /// </summary>
        private string strItemTyp = "";
        /// <summary>
        /// Status of the bills this form lists and modifies: 'Q' NC bills here, 'B' billed ones in
        /// frmbillmodification, which need no NC guest.
        /// </summary>
        protected string BillSts = "Q";
        #region Variable

        /// <summary>
        /// Header panel holding outlet, date, bill number, table, server, pax and NC guest;
        /// btnsave_Click validates and saves only while it is visible, otherwise it just clears the
        /// form.
        /// </summary>
        private System.Windows.Forms.Panel PanelRetail;
        private System.Windows.Forms.Button btnBillHelp;
        /// <summary>
        /// Bill number list. Entering it reloads the list for the chosen date, POS and BillSts and
        /// clears the grid; selecting a bill loads it; its text is the bill number passed to the
        /// tax queries and to the save.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboBillNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Item lines of the bill, 23 columns addressed by index everywhere (see the column fields
        /// below); user rows cannot be added directly because AllowUserToAddRows is off.
        /// </summary>
        private System.Windows.Forms.DataGridView grd;
        /// <summary>
        /// Read-only summary of item count, sub total, discount and taxes, cleared and rebuilt on
        /// every recalculation.
        /// </summary>
        private System.Windows.Forms.DataGridView grdsubtotal;
        /// <summary>
        /// Panel holding Save and Close; ColorButton paints every button inside it.
        /// </summary>
        private System.Windows.Forms.Panel LastTakeAway;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnsave;
        /// <summary>
        /// Placed below the visible client area; carries the tax structure ID of the item in the
        /// entry row from fillitemdetailhd to filldatainGrid.
        /// </summary>
        private System.Windows.Forms.Label lbltaxstru;
        /// <summary>
        /// Also placed outside the visible area; carries the sub-item value passed to
        /// filldatainGrid, defaulting to "0" when blank.
        /// </summary>
        private System.Windows.Forms.Label lblsubItem;
        private System.Windows.Forms.Button btnguesthelp;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Label lblReason;
        /// <summary>
        /// Business date of the bills to list. While it equals the system date the live tables are
        /// used, for other dates the _HIS tables; it is public, so code outside the form can set
        /// it.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        /// <summary>
        /// Grand total shown under the subtotal grid, set through GetRoundOff.
        /// </summary>
        private System.Windows.Forms.Label lblGrandtotal;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// Columns of grdsubtotal: caption, value, and a hidden third cell holding "True" for tax
        /// lines whose TaxType text is "True".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Header;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsManual;
        /// <summary>
        /// Pax count, read-only on screen; saved as an integer, so a blank value is turned into "0"
        /// before the save.
        /// </summary>
        private System.Windows.Forms.TextBox txtCover;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboServer;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Table number, read-only and filled from the loaded bill; its caption becomes Room for
        /// POS type 3.
        /// </summary>
        private System.Windows.Forms.TextBox txtTable;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Entry row for adding an item or re-entering a selected one: serial, code, name, rate,
        /// quantity, amount preview and remark.
        /// </summary>
        private System.Windows.Forms.Panel pnlHDCode;
        private System.Windows.Forms.TextBox txthdamount;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnhditemhelp;
        private System.Windows.Forms.Button btnhdadd;
        private System.Windows.Forms.TextBox txthdremark;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Quantity spinner with a minimum of 1; scrolling copies its value into the quantity box.
        /// </summary>
        private System.Windows.Forms.VScrollBar vScrollBar7;
        private System.Windows.Forms.TextBox txthdqty;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txthdrate;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtnamehd;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtcodehd;
        private System.Windows.Forms.Label label60;
        protected System.Windows.Forms.Label lblpos;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// NC guest name, read-only, so it changes only through the guest help or when a bill is
        /// loaded; the save requires it when BillSts is "Q".
        /// </summary>
        private System.Windows.Forms.TextBox txtNCGuest;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Serial number of the grid row to select or delete; acted on when the box loses focus.
        /// </summary>
        private System.Windows.Forms.TextBox txtSN;
        /// <summary>
        /// Add Item, Delete Item and Select Item only set the mode of txtSN; the work is done in
        /// txtSN_Leave.
        /// </summary>
        private System.Windows.Forms.Button btnadditem;
        private System.Windows.Forms.Button btndeleteitem;
        private System.Windows.Forms.Button btnselectitem;

        /// <summary>
        /// Container for non-control components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Grid columns in index order as used by every Cells[n]: 0 SN, 1 Code, 2 Nam, 3 BatchNo, 4
        /// UOM, 5 Rate, 6 Qty, 7 Amount, 8 TaxStru, 9 Remark, 10 ActRate, 11 Disc, 12 DiscAmt, 13
        /// INCEXTRA, 14 Delete, 15 ORDNO, 16 SUB_ITEM, 17 Item_Typ, 18 Modifier, 19 DISCCODE, 20
        /// Group, 21 STS, 22 COMPTYPE. The order is set by Columns.AddRange in InitializeComponent,
        /// so adding or moving a column shifts every index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxStru;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActRate;
        /// <summary>
        /// Discount percent of the row, or the word Free for a full discount; the column is hidden,
        /// yet showData reads it for every row.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Disc;
        /// <summary>
        /// Discount amount written by showData as Disc% of Amount and passed to CalculateTax as the
        /// row's discount.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn INCEXTRA;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUB_ITEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Modifier;
        /// <summary>
        /// ID of the scheme discount applied to the row by btnDiscountTakeAway_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCCODE;
        /// <summary>
        /// Group ID from findgroup or the stored line, sent as Grp on save.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Group;
        private System.Windows.Forms.DataGridViewTextBoxColumn STS;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMPTYPE;
        /// <summary>
        /// Outlet list filled in Load with no selection; leaving it maps the text to a POS ID.
        /// </summary>
        private System.Windows.Forms.ComboBox cbooutlet;
        private System.Windows.Forms.Label label5;

        #region Constructor

        /// <summary>
        /// Only builds the controls; all data loading happens in the Load event.
        /// </summary>
        public frmNCbillmodification()
        {
            InitializeComponent();
        }

        #endregion

        #region Paint Function

        private void btnclose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns a new array with the same element type and rank but the given lengths, copying
        /// as many elements as both can hold in flat row-major order. For multi-dimensional arrays
        /// the copy follows flat positions, not indices: growing 2x3 to 2x4 moves old [1,0] (flat
        /// index 3) to new [0,3]. It throws ArgumentException when the number of lengths differs
        /// from the rank.
        /// </summary>
        private static System.Array ResizeArray(Array arr, int[] newSizes)
        {
            if (newSizes.Length != arr.Rank)
                throw new ArgumentException("arr must have the same number of dimensions " + "as there are elements in newSizes", "newSizes");

            var temp = Array.CreateInstance(arr.GetType().GetElementType(), newSizes);
            // Copies min(old length, new length) elements, so shrinking drops the tail and growing
            // leaves the extra slots at the element type's default.
            int length = arr.Length <= temp.Length ? arr.Length : temp.Length;
            Array.ConstrainedCopy(arr, 0, temp, 0, length);
            return temp;
        }

        /// <summary>
        /// Fills the client area with a gradient between the two configured form colours; any
        /// drawing error is swallowed so painting never raises.
        /// </summary>
        private void frmNCbillmodification_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom.
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Gives every button in the Save/Close panel except Close a gradient background in the
        /// configured button colours, and Close a red gradient; this is the resting look that the
        /// Leave handlers restore after ColorButtonfocus.
        /// </summary>
        private void ColorButton()
        {
            // One bitmap, sized to btnsave, becomes the background image of all those buttons.
            var bmp = new Bitmap(btnsave.Width, btnsave.Height);
            using (var gr = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (var brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    gr.FillRectangle(brush, rect);
            }
            foreach (var c in LastTakeAway.Controls.OfType<Button>())
            {
                if (c.Name != "btnclose")
                {
                    c.BackgroundImage = bmp;
                    c.ForeColor = global.objmain.Get_btnForecolor();
                }
            }
            Bitmap bitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (var gr = Graphics.FromImage(bitmap1))
            {
                var rect = new Rectangle(0, 0, bitmap1.Width, bmp.Height);
                using (var brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bitmap1;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Marks the focused button with a red-to-yellow gradient and dark green text, using a
        /// bitmap sized to btnsave like ColorButton.
        /// </summary>
        private void ColorButtonfocus(Button btn)
        {
            var bmp = new Bitmap(btnsave.Width, btnsave.Height);
            using (var gr = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (var brush = new LinearGradientBrush(rect, Color.Red, Color.Yellow, LinearGradientMode.Vertical))
                    gr.FillRectangle(brush, rect);
            }
            btn.BackgroundImage = bmp;
            btn.ForeColor = Color.DarkGreen;
        }
        /// <summary>
        /// Right-aligns the cells and headers of Rate, Qty and Amount so the figures line up.
        /// </summary>
        private void  gridcolumnAlignment()
        {
            grd.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grd.Columns["Rate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            grd.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grd.Columns["Qty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            grd.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grd.Columns["Amount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Recomputes free items: drops rows whose name contains "(Free)", totals quantity per item
        /// code in a temporary table, then for each row looks up the item's scheme rows and, once
        /// per code, adds the free item through filldatainGridHH. It runs after a row is removed
        /// with the Delete column, after an item is added and after a quantity edit.
        /// </summary>
        private void fillfreeItem()
        {
            string itemCode = "";
            // Remove Exist Item
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                {
                    if (grd.Rows[i].Cells[2].FormattedValue.ToString().Contains("(Free)"))
                    {
                        grd.Rows.RemoveAt(i);
                    }
                }
            }
            // Create Temp Table
            DataTable dt = new DataTable("Items");
            dt.Columns.Add(new DataColumn("Code", typeof(string)));
            dt.Columns.Add(new DataColumn("Qty", typeof(double)));
            dt.Columns.Add(new DataColumn("Count", typeof(int)));
            // Fill Data in Temp Table
            for (int fi = 0; fi <= grd.Rows.Count - 1; fi++)
            {
                if (grd.Rows[fi].Cells[1].FormattedValue.ToString() != "")
                {
                    // Quantity is summed per code: two rows of code 12 with Qty 2 and 3 give one
                    // temporary row with Qty 5 and Count 0.
                    DataRow[] dr = dt.Select("Code =  '" + grd.Rows[fi].Cells[1].FormattedValue.ToString() + "' ");
                    if (dr.Length != 0)
                    {
                        foreach (DataRow dr1 in dr)
                        {
                            dr1["Qty"] = Convert.ToDouble(dr1["Qty"]) + Convert.ToDouble(grd.Rows[fi].Cells[6].FormattedValue.ToString());
                            dt.AcceptChanges();
                            dr1.SetModified();
                        }

                    }
                    else
                    {
                        DataRow drr = dt.NewRow();
                        drr["Code"] = grd.Rows[fi].Cells[1].FormattedValue.ToString();
                        drr["Qty"] = Convert.ToDouble(grd.Rows[fi].Cells[6].FormattedValue.ToString());
                        drr["Count"] = 0;
                        dt.Rows.Add(drr);
                    }
                }
            }

            // Find Free Item and add in grid List
            for (int k = 0; k <= grd.Rows.Count - 1; k++)
            {
                if (grd.Rows[k].Cells[1].FormattedValue.ToString() != "")
                {
                    // Scheme rows for the item; only rows with non-zero billed and free quantities
                    // and a free item code can produce a free line.
                    SqlDataAdapter da1 = new SqlDataAdapter("select Disc_per,Billed_Qty,Free_Qty,F_item_Code from POS_DISC_ITEM a, POS_DISC_MST b where a.ID=b.ID and b.DISC_DESC=@DiscDesc and a.Itmid=@ItemID", global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@DiscDesc", itemCode);
                    da1.SelectCommand.Parameters.AddWithValue("@ItemID", grd.Rows[k].Cells[1].FormattedValue.ToString());

                    DataSet dssetup = new DataSet();
                    da1.Fill(dssetup);

                    foreach (DataRow dr in dssetup.Tables[0].Rows)
                    {

                        if (Convert.ToDouble(dr["Billed_Qty"]) != 0 && Convert.ToDouble(dr["Free_Qty"]) != 0 && dr["F_Item_Code"].ToString() != "")
                            foreach (DataRow dr1 in dt.Rows)
                            {
                                if (dr1["Code"].ToString() == grd.Rows[k].Cells[1].FormattedValue.ToString())
                                {
                                    // Count 0 means this code has not yet received a free line in
                                    // this pass.
                                    if (Convert.ToInt32(dr1["Count"]) == 0)
                                    {
                                        if (Convert.ToDouble(dr1["Qty"]) >= Convert.ToDouble(dr["Billed_Qty"]))
                                        {
                                            // Free quantity counts whole sets of the billed
                                            // quantity: Qty 5, Billed_Qty 2, Free_Qty 1 gives 5 *
                                            // 1 / 2 = 2 with integer division, while Qty 1 gives 0
                                            // and nothing is added.
                                            int i_freeItemQty = (Convert.ToInt32(dr1["Qty"]) * Convert.ToInt32(dr["Free_Qty"])) / (Convert.ToInt32(dr["Billed_Qty"]));
                                            if (i_freeItemQty > 0)
                                            {
                                                // The free line has rate 0, so it adds nothing to
                                                // the sub total; it uses the free item's own tax
                                                // structure at this POS, incExtra "E" and discount
                                                // "0".
                                                filldatainGridHH(dr["F_Item_Code"].ToString(), finditemName(dr["F_Item_Code"].ToString()) + "(Free)", i_freeItemQty, 0, "", findtaxstructure(dr["F_Item_Code"].ToString()), "E","0");
                                                // Marks the code as rewarded so later rows with the
                                                // same code do not add a second free line.
                                                dr1["Count"] = 1;
                                                dt.AcceptChanges();
                                                dr1.SetModified();
                                            }
                                        }

                                    }

                                }

                            }
                    }
                }
            }
        }
        /// <summary>
        /// Puts an item line into the first row whose serial is blank, reusing only rows 0 to 20,
        /// or otherwise appends a row, then recalculates the totals. It fills 18 of the 23 columns
        /// with item type "I" and reports any error in a message box instead of throwing.
        /// </summary>
        private void filldatainGridHH(string ItemCode, string ItemName, double qty, double rate, string itemRemark,string taxstru, string incExtra,string Discount)
        {
            try
            {
                bool bolItemFound = false;
                int i = 0;
                for (; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() == "")
                    {
                        bolItemFound = true;
                        if (i <= 20)
                        {
                            // Arguments are evaluated left to right, so FindRate runs before
                            // incExtra is read for column 13, and column 13 receives the value
                            // FindRate sets through its out parameter; column 10 holds the rate
                            // FindRate returns.
                            grd.Rows[i].SetValues((i + 1).ToString(), ItemCode, ItemName, "", "", rate.ToString("0.00"), qty.ToString(), (rate * qty).ToString("0.00"),taxstru, itemRemark, global.FindRate(rate, taxstru,out incExtra).ToString(), Discount, Convert.ToString(0), incExtra, "Delete", "", "0", "I");
                            break;
                        }
                    }

                }
                if (!bolItemFound)
                {
                    // The serial passed here is the row count before the add; showData renumbers
                    // every row right afterwards.
                    grd.Rows.Add(grd.Rows.Count.ToString(), ItemCode, ItemName, "", "", rate.ToString("0.00"), qty.ToString(), (rate * qty).ToString("0.00"),taxstru, itemRemark, global.FindRate(rate,taxstru,out incExtra).ToString(), Discount, Convert.ToString(0), incExtra, "Delete", "", "0", "I");

                }
                showData();



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }
        /// <summary>
        /// Returns the tax structure of an item at the current POS from POS_Item_Rate, or empty
        /// text when the item has no rate row there.
        /// </summary>
        private string findtaxstructure(string itemcode)
        {
            string Item_taxstru = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select Item_TaxStru from POS_Item_Rate where Item_Code=@ItemCode and POS_CODE=@PosCode";
            cmd.Parameters.AddWithValue("@ItemCode", itemcode);
            cmd.Parameters.AddWithValue("@PosCode", strposcode);

            cmd.Connection = global.conn;
            SqlDataReader drm = cmd.ExecuteReader();
            if (drm.Read())
            {
                Item_taxstru = drm["Item_TaxStru"].ToString();

            }
            drm.Dispose();
            cmd.Dispose();
            return Item_taxstru;
        }
        /// <summary>
        /// Prepares the form: date, POS code, server list, the tax table m_strTax, config flags,
        /// outlet list, colours, and finally clearAll. The order matters because clearAll runs
        /// showData, which indexes m_strTax up to taxcount, so the array must be allocated and
        /// named first. Any failure stops the remaining steps and is shown in a message box.
        /// </summary>
        private void frmNCbillmodification_Load(object sender, System.EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                // Setting the picker to the system date here is what makes the exact date
                // comparisons elsewhere choose the live tables until the user picks another date.
                dateTimePicker1.Value = global.objmain.Get_SYSDATE();
                if (global.objmain.Get_POSCOUNT() == 1)
                {
                    strposcode = global.objmain.Get_strPosCode();
                    strposname = global.objmain.Get_strPosName();
                }
                else
                {
                    strposcode = global.objmain.Get_strPosCode();
                    strposname = global.objmain.Get_strPosName();
                }
                // Server, table and pax are used only for POS types 0, 1 and 3; for other types
                // those fields are disabled and the server list stays empty.
                if (global.objmain.Get_StrPosType() == 0 || global.objmain.Get_StrPosType() == 1 || global.objmain.Get_StrPosType() == 3)
                {
                    SqlDataAdapter da1 = new SqlDataAdapter("select UserID,Name from POS_EMP_MST where Desg='Server' and status='A'", global.conn);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    cboServer.DataSource = dt1;
                    cboServer.DisplayMember = "Name";
                    cboServer.ValueMember = "UserID";
                }
                else
                {
                    cboServer.Enabled = false;
                    txtTable.Enabled = false;
                    txtCover.Enabled = false;
                }
                SqlCommand cmd = new SqlCommand();
                // Counts the active taxes first so the array can be sized before it is filled.
                cmd.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
                cmd.Connection = global.conn;
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    taxcount = Convert.ToInt32(reader[0].ToString());

                }
                reader.Dispose();
                cmd.Dispose();

                // Columns 1 and 2 (amount and taxable) are left null here and first set to "0" by
                // showData.
                m_strTax = new string[taxcount, 5];
                // Taxes are read in prnord order, which becomes the order of tax lines in the
                // subtotal grid and in dttaxes.
                cmd.CommandText = "Select Taxname,TaxType,ID from POS_TAXCODE where status='A' order by prnord";
                cmd.Connection = global.conn;
                int intCOUNT = 0;
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    m_strTax[intCOUNT, 0] = reader[0].ToString();
                    m_strTax[intCOUNT, 3] = reader[1].ToString();
                    m_strTax[intCOUNT, 4] = reader[2].ToString();
                    intCOUNT = intCOUNT + 1;
                }
                reader.Dispose();
                cmd.Dispose();
                // Config flags read once per form load; later config changes take effect only
                // after reopening the form.
                cmd.CommandText = "select Update_Bill,Item_Discount,Bill_Print,Item_Remark from POS_Config";
                cmd.Connection = global.conn;
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    billupdate = Convert.ToBoolean(reader["Update_Bill"]);
                    ItemWiseDiscount = Convert.ToBoolean(reader["Item_Discount"]);
                    BillPrint = Convert.ToBoolean(reader["Bill_Print"]);
                }
                reader.Dispose();
                cmd.Dispose();


                DataSet dssetup = global.GetDataset("select ID,POS_DESC from POS_POS_MST where Status='A'", "tbl");

                cbooutlet.DisplayMember = "POS_Desc";
                cbooutlet.ValueMember = "ID";
                // Binding the table after setting the members, then clearing the selection, leaves
                // no outlet chosen, so strposcode keeps the main form's POS until the outlet box
                // loses focus.
                cbooutlet.DataSource = dssetup.Tables[0];
                cbooutlet.SelectedIndex = -1;

                if (global.objmain.Get_StrPosType() == 3)
                {
                    // POS type 3 relabels the table field as Room.
                    label17.Text = "Room";
                }


                grd.BackgroundColor = global.objmain.Get_grdbackcolor();
                grdsubtotal.BackgroundColor = global.objmain.Get_grdforecolor();
                gridcolumnAlignment();
                ColorButton();
                // clearAll also runs showData, which leaves dttaxes non-null for every later call.
                clearAll();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Each time the bill box gets focus it reloads the bill numbers of the chosen date, POS
        /// and BillSts, clears the bill on screen and recomputes empty totals, so re-entering the
        /// box discards unsaved edits.
        /// </summary>
        private void cboBillNo_Enter(object sender, System.EventArgs e)
        {
            try
            {


                cboBillNo.BackColor = Color.FromArgb(238, 248, 194);

                DataTable dt = new DataTable();

                // Exact DateTime comparison: only while the picker still equals the system date
                // from Load are the live POS_BILL_TRN rows read; any other value reads
                // POS_BILL_TRN_HIS.
                if (dateTimePicker1.Value == global.objmain.Get_SYSDATE())
                {
                    SqlDataAdapter da1 = new SqlDataAdapter("select Bill_No from POS_BILL_TRN where POSID=@POSID and DT=@DT and sts=@sts ", global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@sts", BillSts);
                    da1.SelectCommand.Parameters.AddWithValue("@POSID", strposcode);
                    // Dates are passed as yyyy/MM/dd text.
                    da1.SelectCommand.Parameters.AddWithValue("@DT", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    da1.Fill(dt);
                }
                else
                {
                    SqlDataAdapter da1 = new SqlDataAdapter("select Bill_No from POS_BILL_TRN_HIS where POSID=@POSID and DT=@DT and sts=@sts ", global.conn);
                    da1.SelectCommand.Parameters.AddWithValue("@sts", BillSts);
                    da1.SelectCommand.Parameters.AddWithValue("@POSID", strposcode);
                    da1.SelectCommand.Parameters.AddWithValue("@DT", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    da1.Fill(dt);
                }
                cboBillNo.DisplayMember = "Bill_No";
                cboBillNo.ValueMember = "Bill_No";
                cboBillNo.DataSource = dt;
                // Text and selection are cleared so no bill is loaded until the user picks one,
                // which then raises SelectedIndexChanged.
                cboBillNo.Text = "";
                cboBillNo.SelectedIndex = -1;
                txtTable.Text = "";
                cboServer.Text = "";
                grd.Rows.Clear();
                showData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// With KeyPreview on, Enter anywhere on the form moves focus to the next control in tab
        /// order.
        /// </summary>
        private void frmNCbillmodification_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.Control c = GetNextControl(this.ActiveControl, true);
                if (c != null) c.Focus();
            }
        }
        /// <summary>
        /// Applies a bill-wide discount chosen in frmselectDiscount, which reports its choice
        /// through global getters. Type "C" writes the coupon percent into column 11 of every row;
        /// type "M" reads the scheme from POS_DISC_Mst and sets the percent only on rows whose item
        /// matches it, also storing the scheme ID in column 19. showData then recomputes the
        /// totals.
        /// </summary>
        private void btnDiscountTakeAway_Click(object sender, System.EventArgs e)
        {
            // Find Discount Applicable for that itesm
            frmselectDiscount frm = new frmselectDiscount();
            frm.ShowDialog();
            if (global.objmain.Get_g_DiscountType() == "C")
            {
                if (global.objmain.Get_g_CouponType() != "")
                {
                    // Every row gets the percent, including rows without an item code.
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        grd.Rows[i].Cells[11].Value = global.objmain.Get_g_discPercent();
                    }
                    showData();
                }
            }
            else if (global.objmain.Get_g_DiscountType() == "M")
            {
                if (global.objmain.Get_g_DiscountCode() != "")
                {
                    string disCCOndOn = "";
                    double DisCCondFrmPer = 0;
                    double DisCCondToPer = 0;
                    string sqlDisCCond = "";
                    double ItemRate = 0;

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "select * from POS_DISC_Mst where ID=@ID";
                    cmd.Parameters.AddWithValue("@ID", global.objmain.Get_g_DiscountCode());
                    cmd.Connection = global.conn;
                    SqlDataReader drDsicCond = cmd.ExecuteReader();
                    if (drDsicCond.Read())
                    {
                        disCCOndOn = drDsicCond["Disc_On"].ToString();
                        DisCCondFrmPer = Convert.ToDouble(drDsicCond["From_P"].ToString());
                        DisCCondToPer = Convert.ToDouble(drDsicCond["To_P"].ToString());
                        sqlDisCCond = drDsicCond["Disc_FO"].ToString();
                    }
                    drDsicCond.Dispose();
                    cmd.Dispose();
                    // With Disc_FO "O" the percent is entered once on the numeric keypad and
                    // reused for every matching row.
                    if (sqlDisCCond == "O")
                    {
                        global.objmain.Set_Numkey("DISBG");
                        frmnumkey frmnumk = new frmnumkey();
                        frmnumk.ShowDialog();
                        ItemRate = Convert.ToDouble(global.objmain.Get_NumkeyVal());
                    }
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ID", global.objmain.Get_g_DiscountCode());
                            cmd.Parameters.AddWithValue("@ItemCode", grd.Rows[i].Cells[1].FormattedValue.ToString());
                            // Disc_On decides how a row matches the scheme: "G" by the group of
                            // the item's category, "C" by the item's category, "I" by the item
                            // code itself.
                            if (disCCOndOn == "G")
                                cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@ID and Item_Code in(select Grp from POS_CAT_MST where CAT_Code in(select ITEM_CAT from POS_ITEM_MST where ITEM_CODE=@ItemCode and item_combo='I'))";

                            if (disCCOndOn == "C")
                                cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@ID and Item_Code in(select ITEM_CAT from POS_ITEM_MST where ITEM_CODE=@ItemCode and item_combo='I')";

                            if (disCCOndOn == "I")
                                cmd.CommandText = "Select * from POS_DISC_ITEM where ID=@ID and Item_Code =@ItemCode";

                            drDsicCond = cmd.ExecuteReader();
                            // Rows with no matching scheme line keep whatever discount they
                            // already had.
                            if (drDsicCond.Read())
                            {
                                if (sqlDisCCond == "O")
                                {
                                    grd.Rows[i].Cells[11].Value = global.objmain.Get_NumkeyVal();
                                    grd.Rows[i].Cells[19].Value = global.objmain.Get_g_DiscountCode();

                                }
                                else if (sqlDisCCond == "F")
                                {
                                    grd.Rows[i].Cells[11].Value = drDsicCond["DISC_PER"].ToString();
                                    grd.Rows[i].Cells[19].Value = global.objmain.Get_g_DiscountCode();
                                }

                            }
                            drDsicCond.Dispose();
                            cmd.Dispose();
                        }
                    }
                    showData();
                }
            }

        }
        /// <summary>
        /// Returns the name of the guest with this ID and flag 'D' from POS_Guest, or empty text
        /// when there is none.
        /// </summary>
        private string findguestname(string gstcode)
        {
            string guestname = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select GuestName from POS_Guest where Id=@Id and flag='D'";
            cmd.Parameters.AddWithValue("@Id", gstcode);

            cmd.Connection = global.conn;
            SqlDataReader drA = cmd.ExecuteReader();
            if (drA.Read())
            {
                guestname = drA["GuestName"].ToString();
            }
            drA.Dispose();
            cmd.Dispose();
            return guestname;
        }
        /// <summary>
        /// Returns the server code unchanged, so the server box shows the stored stw value as text.
        /// </summary>
        private string findstewardName(string stwcode)
        {
            string StewardName = "";
            StewardName = stwcode;
            return StewardName;
        }
        /// <summary>
        /// Loads the chosen bill: joins the bill, its orders and their item lines for the bill
        /// number and date, ordered by order and serial, and adds one grid row per line with all 23
        /// columns. Header fields, combo components and OrderNo are set along the way, and
        /// showDataFill then shows totals with the stored taxes. Errors are shown in a message box.
        /// </summary>
        private void cboBillNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                SqlDataAdapter da;
                // Here the dates are compared as yyyy/MM/dd text, so the time of day does not
                // affect whether the live or _HIS tables are used.
                if (Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd") == dateTimePicker1.Value.ToString("yyyy/MM/dd"))
                    da = new SqlDataAdapter("select a.Tbl,a.Pax,a.stw,a.Guest,ITEMID,ITEM_RATE,ITEM_QTY,TAXID,ITEM_REMARK,Order_Rate,ITEM_DISC,Tax_Type,b.Order_No,item_typ,c.grpid,c.sts,c.Comp_Type,ITEM_DISCTYP,S_no,a.Gflag,a.Reason from POS_Bill_Trn a,POS_ORDER_TRN b , POS_ITEM_TRN c where a.Bill_No=b.Bill_No and a.POSID=b.POSID and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.POSID=c.POSID and b.DT=c.DT and a.Bill_No=@BillNo and a.dt=@DT order by c.Order_no,c.S_no", global.conn);
                else
                    da = new SqlDataAdapter("select a.Tbl,a.Pax,a.stw,a.Guest,ITEMID,ITEM_RATE,ITEM_QTY,TAXID,ITEM_REMARK,Order_Rate,ITEM_DISC,Tax_Type,b.Order_No,item_typ,c.grpid,c.sts,c.Comp_Type,ITEM_DISCTYP,S_no,a.Gflag,a.Reason from POS_Bill_Trn_His a,POS_ORDER_TRN_His b , POS_ITEM_TRN_His c where a.Bill_No=b.Bill_No and a.POSID=b.POSID and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.POSID=c.POSID and b.DT=c.DT and a.Bill_No=@BillNo and a.dt=@DT order by c.Order_no,c.S_no", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@BillNo", cboBillNo.Text);
                da.SelectCommand.Parameters.AddWithValue("@DT", dateTimePicker1.Value.ToString("yyyy/MM/dd"));

                DataSet ds = new DataSet();
                da.Fill(ds);
                int Srno = 1;
                grd.Rows.Clear();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Srno counts stored lines, so a combo and its components share one serial
                    // until showData renumbers. The name comes from finditemNameKOT so an open
                    // item shows the name recorded with its order line.
                    grd.Rows.Add(Srno.ToString(), row["ITEMID"].ToString(), finditemNameKOT(Convert.ToInt32(row["ITEMID"]), strposcode, row["Order_No"].ToString(), row["S_no"].ToString()), "", "", Convert.ToDouble(row["ITEM_RATE"].ToString()).ToString("0.00"), row["ITEM_QTY"].ToString(), (Convert.ToDouble(row["ITEM_RATE"]) * Convert.ToDouble(row["ITEM_QTY"])).ToString("0.00"), row["TAXID"].ToString(), row["ITEM_REMARK"].ToString(), row["Order_Rate"].ToString(), row["ITEM_DISC"].ToString(), "", row["Tax_Type"].ToString(), "Delete", row["Order_No"].ToString(), "", row["item_typ"].ToString(), "", row["ITEM_DISCTYP"].ToString(),row["GrpID"].ToString(),row["STS"].ToString(),row["COMP_TYPE"].ToString());
                    // Header fields are rewritten for every line; all lines belong to one bill, so
                    // the last write is what remains.
                    txtCover.Text = row["Pax"].ToString();
                    cboServer.Text = findstewardName(row["stw"].ToString());
                    txtTable.Text = row["Tbl"].ToString();
                    // The NC guest box is filled from the bill's Reason column.
                    txtNCGuest.Text = row["Reason"].ToString();
                    // A combo line ("C") is followed by its components from POS_combo_Detail as
                    // extra rows prefixed "#", with the combo's serial, tax structure and order
                    // number.
                    if (row["item_typ"].ToString() == "C")
                    {
                        da = new SqlDataAdapter("select * from POS_combo_Detail where Order_No=@OrderNo and ITEMID=@ItemCode and POSID=@PosCode and DT=@DT and SN=@SN", global.conn);
                        da.SelectCommand.Parameters.AddWithValue("@OrderNo", row["Order_No"].ToString());
                        da.SelectCommand.Parameters.AddWithValue("@ItemCode", row["ITEMID"].ToString());
                        da.SelectCommand.Parameters.AddWithValue("@PosCode", strposcode);
                        da.SelectCommand.Parameters.AddWithValue("@DT", Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd"));
                        da.SelectCommand.Parameters.AddWithValue("@SN", row["S_No"].ToString());
                        DataSet ds1 = new DataSet();
                        da.Fill(ds1);
                        foreach (DataRow row1 in ds1.Tables[0].Rows)
                        {
                            // Component rows fill only the first 18 columns and keep item type
                            // "C", at rate and quantity taken from the combo detail.
                            grd.Rows.Add(Srno.ToString(), row1["combo_code"].ToString(), "#" + finditemName(row1["combo_code"].ToString()), "", "", Convert.ToDouble(row1["combo_rate"]).ToString("0.00"), row1["combo_qty"].ToString(), (Convert.ToDouble(row1["combo_rate"].ToString()) * Convert.ToDouble(row1["combo_qty"].ToString())).ToString("0.00"), row["TAXID"].ToString(), "", row1["combo_rate"].ToString(), "0", Convert.ToString(0), "E", "Delete", row["Order_No"].ToString(), "", row["item_typ"].ToString());
                        }
                    }
                    // After the loop this holds the order number of the last line, which
                    // filldatainGrid gives to rows added later.
                    OrderNo = row["Order_No"].ToString();
                    Srno = Srno + 1;
                }
                // showDataFill rather than showData, so the totals show the taxes stored with the
                // bill instead of recalculated ones.
                showDataFill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Returns the description of a plain or combo item by ID, or empty text when none matches.
        /// </summary>
        private string finditemName(string itemcode)
        {
            string dep = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select Item_Desc from POS_Item_Mst where ID=@ID and item_combo in('I','C')";
            cmd.Parameters.AddWithValue("@ID", itemcode);

            cmd.Connection = global.conn;
            SqlDataReader drm = cmd.ExecuteReader();
            if (drm.Read())
            {
                dep = drm["Item_Desc"].ToString();

            }
            drm.Dispose();
            cmd.Dispose();
            return dep;
        }
        /// <summary>
        /// Returns the item's master description, replaced for open items by the description
        /// recorded in POS_Item_Deviation for that POS, order, item and serial; if several rows
        /// match, the last one read wins.
        /// </summary>
        private string finditemNameKOT(int itemid, string posid, string orderno, string sno)
        {
            string dep = "";
            DataSet dssetup = global.GetDataset("select * from POS_ITEM_MST where ID='" + itemid.ToString() + "'", "tbl");
            foreach (DataRow drmain in dssetup.Tables[0].Rows)
            {
                dep = drmain["Item_Desc"].ToString();
                // A null Item_Open counts as not open.
                if (drmain["Item_Open"] != DBNull.Value && Convert.ToBoolean(drmain["Item_Open"]))
                {
                    DataSet dssetup1 = global.GetDataset("select Item_Desc from POS_Item_Deviation where Posid='" + posid + "' and order_no='" + orderno + "' and itemid='" + itemid.ToString() + "' and S_No='" + sno + "'", "tblo");
                    foreach (DataRow drm in dssetup1.Tables[0].Rows)
                    {
                        dep = drm["Item_Desc"].ToString();
                    }

                }
            }
            return dep;
        }
        /// <summary>
        /// A click on column 14 (Delete) removes the clicked row and recomputes free items and
        /// totals; a click on column 11 (Disc%) opens the per-row discount picker when item-wise
        /// discount is on. Header clicks (row -1) are ignored.
        /// </summary>
        private void grd_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 14 && e.RowIndex >= 0)
            {
                // Removing the only row at index 0 is done by clearing the grid; every other case
                // removes the clicked row.
                if (e.RowIndex > 0)
                    grd.Rows.RemoveAt(e.RowIndex);
                else if (grd.Rows.Count == 1)
                    grd.Rows.Clear();
                else
                    grd.Rows.RemoveAt(e.RowIndex);
                fillfreeItem();
                showData();
            }
            if (e.ColumnIndex == 11 && e.RowIndex >= 0)
            {
                if (ItemWiseDiscount)
                {
                    // The row amount goes to frmSelDiscount through the shared return value, and
                    // the chosen percent comes back through the same slot.
                    global.objmain.Set_ReturnValue(grd.Rows[e.RowIndex].Cells[7].FormattedValue.ToString());
                    frmSelDiscount frmSelDisc = new frmSelDiscount();
                    frmSelDisc.ShowDialog();
                    grd.Rows[e.RowIndex].Cells[11].Value = global.objmain.Get_ReturnValue();
                    // A 100 percent answer is stored as the word Free, which showData turns into a
                    // discount of the full row amount.
                    if (global.objmain.Get_ReturnValue() == "100")
                    {
                        grd.Rows[e.RowIndex].Cells[11].Value = "Free";
                    }
                    showData();
                }
            }

        }
        private void grd_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }
        private void cboItemBatch_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
        private void cboItemBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        private void cboItemBatch_Leave(object sender, System.EventArgs e)
        {

        }
        private void cboUOM_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void txtqtyBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {


        }
        private void clearItem()
        {


        }
        /// <summary>
        /// Returns the group ID of the item's category, or empty text when the item or category is
        /// not found.
        /// </summary>
        private string findgroup(string itemcode)
        {
            string Item_Grp = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select GRPID from POS_CAT_MST where ID in(select CATID from POS_ITEM_MST where ID=@ID)";
            cmd.Parameters.AddWithValue("@ID", itemcode);

            cmd.Connection = global.conn;
            SqlDataReader drm = cmd.ExecuteReader();
            if (drm.Read())
            {
                Item_Grp = drm["GRPID"].ToString();

            }
            drm.Dispose();
            cmd.Dispose();
            return Item_Grp;
        }
        /// <summary>
        /// Adds an item from the entry row. For a tax structure with inclusive lines the rate is
        /// converted to the pre-tax rate; the item then fills a blank row or is appended, combo
        /// components follow, and free items and totals are recomputed. New rows carry the form's
        /// OrderNo and strItemTyp, the item's group and status "B".
        /// </summary>
        private void filldatainGrid(string ItemCode, string ItemName, double qty, double rate, string itemRemark, string taxstru, string incExtra, string ItemBatch, string UOM, string subitem, string disc)
        {
            bool bolItemFound = false;
            int i = 1;
            double taxfactor = 0;
            bool isinclusive = false;
            double origRate = rate;
            double taxRate = 0;
            // Only lines of the structure with calcType 'I' count, and their Factor values are
            // summed as percents.
            DataSet dsstru = global.GetDataset("Select * from POS_TaxStruTrn where Taxstruid='" + taxstru + "' and calcType='I'", "tbl");
            foreach (DataRow drstru in dsstru.Tables[0].Rows)
            {
                taxfactor = taxfactor + Convert.ToDouble(drstru["Factor"]);
                isinclusive = true;
            }
            if (isinclusive)
            {
                // Back-calculates the base rate rounded to two decimals: 118 with factors
                // totalling 18 gives 118 * 100 / 118 = 100.00.
                rate = Convert.ToDouble((rate * 100 / (100 + taxfactor)).ToString("0.00"));
                foreach (DataRow drstru in dsstru.Tables[0].Rows)
                {
                    // Each inclusive line's tax on the base is rounded on its own and added up.
                    taxRate = taxRate + Convert.ToDouble((rate * Convert.ToDouble(drstru["Factor"]) / 100).ToString("0.00"));
                }
                // The result equals origRate minus the rounded tax: 100 with factor 5 gives base
                // 95.24 and tax 4.76, so the stored rate is 100 - 4.76 = 95.24.
                rate = origRate - rate - taxRate + rate;
            }
            // Looks for a blank-serial row among all rows but the last; only rows 0 to 20 can be
            // reused.
            for (int j = 0; j <= grd.Rows.Count - 2; j++)
            {
                if (grd.Rows[j].Cells[0].FormattedValue.ToString() == "")
                {
                    bolItemFound = true;
                    if (j <= 20)
                    {
                        // i keeps the serial of the new line so its combo components can share it.
                        i = j + 1;
                        grd.Rows[j].SetValues((j + 1).ToString(), ItemCode, ItemName, ItemBatch, UOM, rate.ToString("0.00"), qty.ToString(), (rate * qty).ToString("0.00"), taxstru, itemRemark, global.FindRate(rate, taxstru,out incExtra).ToString(), Convert.ToString(disc), Convert.ToString(0), incExtra, "Delete", OrderNo, subitem, strItemTyp, "", "", findgroup(ItemCode),"B","");
                        break;
                    }
                }

            }
            if (!bolItemFound)
            {
                // When appended, i is the row count before the add, which matches the serial the
                // next showData gives the new row.
                i = grd.Rows.Count;
                grd.Rows.Add((grd.Rows.Count + 1).ToString(), ItemCode, ItemName, ItemBatch, UOM, rate.ToString("0.00"), qty.ToString(), (rate * qty).ToString("0.00"), taxstru, itemRemark, global.FindRate(rate,taxstru,out incExtra).ToString(), Convert.ToString(disc), Convert.ToString(0), incExtra, "Delete", OrderNo, subitem, strItemTyp, "", "", findgroup(ItemCode),"B","");
            }
            // For a combo, fixed components are added directly; the first open component switches
            // to the open-combo picker.
            if (strItemTyp == "C")
            {
                bool bolopen = false;
                SqlDataAdapter da1 = new SqlDataAdapter("select * from POS_Combo_Item_Mst where combo_Code=@ComboCode", global.conn);
                da1.SelectCommand.Parameters.AddWithValue("@ComboCode", ItemCode);

                DataSet dssetup1 = new DataSet();
                da1.Fill(dssetup1);

                foreach (DataRow dr2 in dssetup1.Tables[0].Rows)
                {
                    // A fixed ("F") component is added at rate 0 with its quantity from
                    // POS_Combo_Item_Mst, marked "D" in column 17 and linked to the combo by its
                    // code in column 18.
                    if (dr2["TYP"].ToString() == "F")
                    {
                        for (int k = 0; k <= grd.Rows.Count - 1; k++)
                        {
                            if (grd.Rows[k].Cells[0].FormattedValue.ToString() == "")
                            {
                                bolItemFound = true;
                                if (k <= 20)
                                {
                                    grd.Rows[k].SetValues(i.ToString(), dr2["Item_Code"].ToString(), "#" + finditemName(dr2["Item_Code"].ToString()), "", "", "0", dr2["Item_Qty"].ToString(), (0).ToString("0.00"), taxstru, "", "0", "0", Convert.ToString(0), incExtra, "Delete", OrderNo, subitem, "D", ItemCode);
                                    break;
                                }
                            }
                        }
                        if (!bolItemFound)
                        {
                            grd.Rows.Add(i.ToString(), dr2["Item_Code"].ToString(), "#" + finditemName(dr2["Item_Code"].ToString()), "", "", "0", dr2["Item_Qty"].ToString(), (0).ToString("0.00"), taxstru, "", "0", "0", Convert.ToString(0), incExtra, "Delete", OrderNo, subitem, "D", ItemCode);
                        }
                    }
                    else
                    {
                        // The first non-fixed component ends the loop, and the component choice
                        // then comes from frmSelectOpenCombo.
                        bolopen = true;
                        break;
                    }
                }
                if (bolopen)
                {
                    frmSelectOpenCombo frmSelCom = new frmSelectOpenCombo();
                    frmSelCom.ItemCode = ItemCode;
                    frmSelCom.ItemName = ItemName;
                    frmSelCom.ShowDialog();

                    // The picker returns its choices in the parallel global lists itemcodecombo,
                    // itemNamecombo and itemqtycombo, and each is added as a rate-0 "D" row like
                    // the fixed components.
                    for (int comit = 0; comit <= global.itemcodecombo.Count - 1; comit++)
                    {
                        for (int comn = 0; comn <= grd.Rows.Count - 1; comn++)
                        {
                            if (grd.Rows[comn].Cells[0].FormattedValue.ToString() == "")
                            {
                                bolItemFound = true;
                                if (comn <= 20)
                                {
                                    grd.Rows[comn].SetValues(i.ToString(), global.itemcodecombo[comit].ToString(), "#" + global.itemNamecombo[comit].ToString(), "", "", "0", global.itemqtycombo[comit].ToString(), (0).ToString("0.00"), taxstru, "", "0", "0", Convert.ToString(0), incExtra, "Delete", OrderNo, subitem, "D", ItemCode);
                                    break;
                                }
                            }
                        }
                        if (!bolItemFound)
                        {
                            grd.Rows.Add(i.ToString(), global.itemcodecombo[comit].ToString(), "#" + global.itemNamecombo[comit].ToString(), "", "", "0", global.itemqtycombo[comit].ToString(), (0).ToString("0.00"), taxstru, "", "0", "0", Convert.ToString(0), incExtra, "Delete", OrderNo, subitem, "D", ItemCode);
                        }
                    }
                }
            }
            // Free items are rebuilt before showData so the totals include them.
            fillfreeItem();
            showData();
            clearItem();
        }
        /// <summary>
        /// Recalculates everything from the grid: renumbers rows, counts distinct codes, sums
        /// quantity, amount and discount, writes each row's discount amount, adds each row's taxes
        /// from CalculateTax into m_strTax by name, then applies packing and delivery taxes and
        /// rebuilds grdsubtotal and dttaxes from the non-zero taxes. Errors are shown in a message
        /// box.
        /// </summary>
        private void showData()
        {
            try
            {
                int i;
                double totalamount = 0;
                double totalDisc = 0;
                double subtotal = 0;
                double totalqty = 0;
                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                string strtax = "";
                bool bolItemfound = false;
                int Itemcount = 0;
                double PSC = 0;
                double DC = 0;
                // Packing (TaxType 7) and delivery (TaxType 6) totals are read from the previous
                // dttaxes before it is replaced, so those amounts carry over from one
                // recalculation to the next.
                if (dttaxes != null)
                {
                    foreach (DataRow drt in dttaxes.Rows)
                    {
                        if (drt["TaxType"].ToString() == "7")
                        {
                            PSC = PSC + Convert.ToDouble(drt["Tax"]);
                        }
                    }
                    foreach (DataRow drt in dttaxes.Rows)
                    {
                        if (drt["TaxType"].ToString() == "6")
                        {
                            DC = DC + Convert.ToDouble(drt["Tax"]);
                        }
                    }
                }
                // A fresh, empty tax table; it is replaced once more before the totals are
                // written.
                dttaxes = global.TaxTrn();
                // Clears the running tax and taxable amounts so each call starts from zero.
                for (int jj = 0; jj <= taxcount - 1; jj++)
                {
                    m_strTax[jj, 1] = "0";
                    m_strTax[jj, 2] = "0";

                }
                for (i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        bolItemfound = false;
                        // Itemcount counts distinct codes: two rows of code 12 and one of code 15
                        // give 2.
                        if (arr.Contains(grd.Rows[i].Cells[1].FormattedValue.ToString()))
                        {
                            bolItemfound = true;
                        }
                        if (!bolItemfound)
                        {
                            arr.Add(grd.Rows[i].Cells[1].FormattedValue.ToString());
                            Itemcount++;
                        }

                        // Serials become position + 1, which keeps them in step after rows are
                        // removed.
                        grd.Rows[i].Cells[0].Value = i + 1;
                        totalqty = totalqty + Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString());
                        totalamount = totalamount + Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString());
                        // A row with amount 250 and Disc% 10 adds 25.00 to the discount; a Free
                        // row adds its full 250.
                        if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "Free")
                            totalDisc = totalDisc + (Convert.ToDouble(100) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()) / 100);
                        else
                            totalDisc = totalDisc + (Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                        subtotal = totalamount;
                        if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "Free")
                            grd.Rows[i].Cells[12].Value = (Convert.ToDouble(100) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                        else
                            grd.Rows[i].Cells[12].Value = (Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;

                        #region "Calc Tax"
                        bolItemfound = false;
                        // CalculateTax gets the row's tax structure, its amount and its discount
                        // amount, and returns records separated by char 2 whose fields, separated
                        // by char 1, are a tax name, a tax amount and a taxable amount.
                        strtax = global.objmain.CalculateTax(grd.Rows[i].Cells[8].FormattedValue.ToString(), Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()).ToString(), grd.Rows[i].Cells[12].FormattedValue.ToString(), null);
                        string[] splTaxData = strtax.Split(Convert.ToChar(2));
                        for (int sp = 0; sp <= splTaxData.Length - 1; sp++)
                        {
                            string[] spdet = splTaxData[sp].Split(Convert.ToChar(1));
                            for (int spT = 0; spT <= taxcount - 1; spT++)
                            {

                                if (spdet[0] != null)
                                {
                                    // Amounts are added to the tax with the same name, so several
                                    // rows with the same tax accumulate in one line.
                                    if (spdet[0].ToString() == m_strTax[spT, 0])
                                    {
                                        m_strTax[spT, 1] = (Convert.ToDouble(m_strTax[spT, 1]) + Convert.ToDouble(spdet[1])).ToString("0.00");
                                        m_strTax[spT, 2] = (Convert.ToDouble(m_strTax[spT, 2]) + Convert.ToDouble(spdet[2])).ToString("0.00");
                                    }
                                }

                            }

                        }
                        #endregion
                    }
                }
                // The packing tax is computed on the whole bill amount and discount. For its
                // TaxType 7 line the amount is reset to PSC and the stored TAXONAMT of this bill's
                // POS_TAX_TRN row is added to the taxable amount; other lines it returns are added
                // normally.
                if (global.packingtaxid != 0)
                {
                    strtax = global.objmain.CalculateTax(global.packingtaxid.ToString(), totalamount.ToString(), totalDisc.ToString(), null);
                    string[] splTaxData = strtax.Split(Convert.ToChar(2));
                    for (int sp = 0; sp <= splTaxData.Length - 1; sp++)
                    {
                        string[] spdet = splTaxData[sp].Split(Convert.ToChar(1));
                        for (int spT = 0; spT <= taxcount - 1; spT++)
                        {

                            if (spdet[0] != null)
                            {
                                if (spdet[0].ToString() == m_strTax[spT, 0])
                                {
                                    if (m_strTax[spT, 3] == "7")
                                    {
                                        SqlDataAdapter daTax = new SqlDataAdapter("select * from POS_TAX_TRN where TAXID=@TaxID and Bill_NO=@BillNo and DT=@DT and POSID=@POSID", global.conn);
                                        daTax.SelectCommand.Parameters.AddWithValue("@TaxID", m_strTax[spT, 4]);
                                        daTax.SelectCommand.Parameters.AddWithValue("@BillNo", cboBillNo.Text);
                                        // This lookup always uses the system date and the main
                                        // form's POS code.
                                        daTax.SelectCommand.Parameters.AddWithValue("@DT", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                                        daTax.SelectCommand.Parameters.AddWithValue("@POSID", global.objmain.Get_strPosCode());
                                        DataSet dssetup = new DataSet();
                                        daTax.Fill(dssetup, "Tbl");
                                        foreach (DataRow drmain in dssetup.Tables[0].Rows)
                                        {
                                            m_strTax[spT, 1] = PSC.ToString("0.00");
                                            if (drmain["TAXONAMT"].ToString() != "")
                                                m_strTax[spT, 2] = (Convert.ToDouble(m_strTax[spT, 2]) + Convert.ToDouble(drmain["TAXONAMT"])).ToString("0.00");
                                            else
                                                m_strTax[spT, 2] = "0";
                                        }
                                    }
                                    else
                                    {
                                        m_strTax[spT, 1] = (Convert.ToDouble(m_strTax[spT, 1]) + Convert.ToDouble(spdet[1])).ToString("0.00");
                                        m_strTax[spT, 2] = (Convert.ToDouble(m_strTax[spT, 2]) + Convert.ToDouble(spdet[2])).ToString("0.00");
                                    }
                                }
                            }

                        }

                    }
                }
                // Same handling for the delivery tax, with TaxType 6 and the carried-over DC
                // amount.
                if (global.deliverytaxid != 0)
                {
                    strtax = global.objmain.CalculateTax(global.deliverytaxid.ToString(), totalamount.ToString(), totalDisc.ToString(), null);
                    string[] splTaxData = strtax.Split(Convert.ToChar(2));
                    for (int sp = 0; sp <= splTaxData.Length - 1; sp++)
                    {
                        string[] spdet = splTaxData[sp].Split(Convert.ToChar(1));
                        for (int spT = 0; spT <= taxcount - 1; spT++)
                        {

                            if (spdet[0] != null)
                            {
                                if (spdet[0].ToString() == m_strTax[spT, 0])
                                {
                                    if (m_strTax[spT, 3] == "6")
                                    {
                                        SqlDataAdapter daTax = new SqlDataAdapter("select * from POS_TAX_TRN where TAXID=@TaxID and Bill_NO=@BillNo and DT=@DT and POSID=@POSID", global.conn);
                                        daTax.SelectCommand.Parameters.AddWithValue("@TaxID", m_strTax[spT, 4]);
                                        daTax.SelectCommand.Parameters.AddWithValue("@BillNo", cboBillNo.Text);
                                        daTax.SelectCommand.Parameters.AddWithValue("@DT", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                                        daTax.SelectCommand.Parameters.AddWithValue("@POSID", global.objmain.Get_strPosCode());
                                        DataSet dssetup = new DataSet();
                                        daTax.Fill(dssetup, "Tbl");
                                        foreach (DataRow drmain in dssetup.Tables[0].Rows)
                                        {
                                            m_strTax[spT, 1] = DC.ToString("0.00");
                                            if (drmain["TAXONAMT"].ToString() != "")
                                                m_strTax[spT, 2] = (Convert.ToDouble(m_strTax[spT, 2]) + Convert.ToDouble(drmain["TAXONAMT"])).ToString("0.00");
                                            else
                                                m_strTax[spT, 2] = "0";
                                        }
                                    }
                                    else
                                    {
                                        m_strTax[spT, 1] = (Convert.ToDouble(m_strTax[spT, 1]) + Convert.ToDouble(spdet[1])).ToString("0.00");
                                        m_strTax[spT, 2] = (Convert.ToDouble(m_strTax[spT, 2]) + Convert.ToDouble(spdet[2])).ToString("0.00");
                                    }
                                }
                            }

                        }

                    }
                }
                // The summary grid is rebuilt from scratch on each call.
                grdsubtotal.Rows.Clear();

                string[] subTotal = { "Total Items", Itemcount.ToString() };
                grdsubtotal.Rows.Add(subTotal);
                string[] subTotal1 = { "Sub Total", subtotal.ToString("0.00") };
                grdsubtotal.Rows.Add(subTotal1);
                // A discount line appears only when some discount applies.
                if (totalDisc != 0)
                {
                    string[] subTotal2 = { "Discount", totalDisc.ToString("0.00") };
                    grdsubtotal.Rows.Add(subTotal2);
                }
                double packdeltax = 0;
                // dttaxes is rebuilt to hold exactly the taxes shown.
                dttaxes = global.TaxTrn();
                for (int kj = 0; kj <= taxcount - 1; kj++)
                {
                    // Only taxes with a non-zero amount are shown and kept.
                    if (Convert.ToDouble(m_strTax[kj, 1]) != 0)
                    {
                        // A tax whose TaxType text is "True" shows only its name and sets the
                        // hidden third cell; others show their taxable amount, so a tax named ST
                        // on 250 reads "ST On 250.00".
                        if (m_strTax[kj, 3] == "True")
                        {
                            string[] subTotalTax = { m_strTax[kj, 0].ToString(), m_strTax[kj, 1].ToString(), "True" };
                            packdeltax = packdeltax + Convert.ToDouble(m_strTax[kj, 1]);
                            grdsubtotal.Rows.Add(subTotalTax);
                        }
                        else
                        {
                            string[] subTotalTax = { m_strTax[kj, 0] + " On " + m_strTax[kj, 2], m_strTax[kj, 1] };
                            packdeltax = packdeltax + Convert.ToDouble(m_strTax[kj, 1]);
                            grdsubtotal.Rows.Add(subTotalTax);
                        }
                        // Each shown tax becomes a dttaxes row with its ID, name, taxable amount,
                        // tax and type.
                        DataRow dr = dttaxes.NewRow();
                        dr["TaxCode"] = m_strTax[kj, 4];
                        dr["TaxName"] = m_strTax[kj, 0];
                        dr["Taxable"] = m_strTax[kj, 2];
                        dr["Tax"] = m_strTax[kj, 1];
                        dr["TaxType"] = m_strTax[kj, 3];
                        dttaxes.Rows.Add(dr);
                    }
                }

                lblGrandtotal.Text = global.objmain.GetRoundOff(0).ToString("0.00");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Used right after a bill is loaded. Totals and per-row discount amounts come from the
        /// grid as in showData, but taxes are summed from the bill's stored POS_TAX_TRN (or _HIS)
        /// rows by tax ID instead of being recalculated. dttaxes gets one row for every active tax,
        /// zero or not, while grdsubtotal lists only non-zero ones; rows are not renumbered here.
        /// </summary>
        private void showDataFill()
        {
            try
            {
                int i;
                double totalamount = 0;
                double totalDisc = 0;
                double subtotal = 0;
                SqlCommand cmd = new SqlCommand();
                double totalqty = 0;
                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                bool bolItemfound = false;
                int Itemcount = 0;
                for (int jj = 0; jj <= taxcount - 1; jj++)
                {
                    m_strTax[jj, 1] = "0";
                    m_strTax[jj, 2] = "0";

                }
                for (i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        bolItemfound = false;
                        if (arr.Contains(grd.Rows[i].Cells[1].FormattedValue.ToString()))
                        {
                            bolItemfound = true;
                        }
                        if (!bolItemfound)
                        {
                            arr.Add(grd.Rows[i].Cells[1].FormattedValue.ToString());
                            Itemcount++;
                        }
                        totalqty = totalqty + Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString());
                        totalamount = totalamount + Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString());
                        if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "Free")
                            totalDisc = totalDisc + (Convert.ToDouble(100) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()) / 100);
                        else
                            totalDisc = totalDisc + (Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                        subtotal = totalamount;
                        if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "Free")
                            grd.Rows[i].Cells[12].Value = (Convert.ToDouble(100) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                        else
                            grd.Rows[i].Cells[12].Value = (Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;

                        bolItemfound = false;
                    }
                }
                grdsubtotal.Rows.Clear();
                // Exact DateTime comparison, as in cboBillNo_Enter, picks the live or history tax
                // table.
                if (dateTimePicker1.Value == global.objmain.Get_SYSDATE())
                    cmd.CommandText = "Select * from POS_TAX_TRN where Property_ID=@PropertyID and POSid=@POSID and DT=@DT and Bill_No=@BillNo";
                else
                    cmd.CommandText = "Select * from POS_TAX_TRN_HIS where Property_ID=@PropertyID and POSid=@POSID and DT=@DT and Bill_No=@BillNo";
                cmd.Parameters.AddWithValue("@PropertyID", global.objmain.Get_PropertyId().ToString());
                cmd.Parameters.AddWithValue("@POSID", strposcode);
                cmd.Parameters.AddWithValue("@DT", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                cmd.Parameters.AddWithValue("@BillNo", cboBillNo.Text);
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                dttaxes = global.TaxTrn();
                dttaxes.Rows.Clear();
                while (dr.Read())
                {
                    for (int gi = 0; gi <= taxcount - 1; gi++)
                    {
                        // Stored lines are matched to m_strTax by tax ID (column 4), not by name
                        // as in showData.
                        if (dr["TaxID"].ToString() == m_strTax[gi, 4])
                        {
                            m_strTax[gi, 1] = (Convert.ToDouble(m_strTax[gi, 1]) + Convert.ToDouble(dr["TaxAMT"])).ToString("0.00");
                            // A blank TAXONAMT sets the taxable amount back to 0.
                            if (dr["TAXONAMT"].ToString() != "")
                                m_strTax[gi, 2] = (Convert.ToDouble(m_strTax[gi, 2]) + Convert.ToDouble(dr["TAXONAMT"])).ToString("0.00");
                            else
                                m_strTax[gi, 2] = "0";
                        }
                    }
                }
                dr.Dispose();
                cmd.Dispose();
                // Every active tax is written to dttaxes, including those with zero amounts.
                for (int kj = 0; kj <= taxcount - 1; kj++)
                {
                    DataRow dr1 = dttaxes.NewRow();
                    dr1["TaxCode"] = m_strTax[kj, 4];
                    dr1["TaxName"] = m_strTax[kj, 0];
                    dr1["Taxable"] = m_strTax[kj, 2];
                    dr1["Tax"] = m_strTax[kj, 1];
                    dr1["TaxType"] = m_strTax[kj, 3];
                    dttaxes.Rows.Add(dr1);
                }

                string[] subTotal = { "Total Items", Itemcount.ToString() };
                grdsubtotal.Rows.Add(subTotal);
                string[] subTotal1 = { "Sub Total", subtotal.ToString("0.00") };
                grdsubtotal.Rows.Add(subTotal1);
                if (totalDisc != 0)
                {
                    string[] subTotal2 = { "Discount", totalDisc.ToString("0.00") };
                    grdsubtotal.Rows.Add(subTotal2);
                }
                double packdeltax = 0;
                for (int kj = 0; kj <= taxcount - 1; kj++)
                {
                    if (Convert.ToDouble(m_strTax[kj, 1]) != 0)
                    {
                        if (m_strTax[kj, 3] == "True")
                        {
                            string[] subTotalTax = { m_strTax[kj, 0].ToString(), m_strTax[kj, 1].ToString(), "True" };
                            packdeltax = packdeltax + Convert.ToDouble(m_strTax[kj, 1]);
                            grdsubtotal.Rows.Add(subTotalTax);
                        }
                        else
                        {
                            // Unlike showData, the caption is just the tax name, without the
                            // taxable amount.
                            string[] subTotalTax = { m_strTax[kj, 0], m_strTax[kj, 1] };
                            packdeltax = packdeltax + Convert.ToDouble(m_strTax[kj, 1]);
                            grdsubtotal.Rows.Add(subTotalTax);
                        }

                    }
                }

                lblGrandtotal.Text = global.objmain.GetRoundOff(0).ToString("0.00");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        private void btnAddBatch_Click(object sender, System.EventArgs e)
        {


        }
        private void txtRemarkBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter forwards to btnAddBatch_Click.
                btnAddBatch_Click(this, new System.EventArgs());

            }
        }
        /// <summary>
        /// Returns the form to its empty state: header fields, reason, grid and the global tax-edit
        /// flag, then runs showData so the totals show empty.
        /// </summary>
        private void clearAll()
        {
            cboBillNo.Text = "";
            txtCover.Text = "";
            cboServer.Text = "";
            txtTable.Text = "";
            txtNCGuest.Text = "";
            txtReason.Text = "";
            grd.Rows.Clear();
            global.bolTaxEdit = false;
            clearItem();
            showData();
        }
        /// <summary>
        /// Returns the tax code for a tax name from POS_taxcode, or empty text when none matches.
        /// </summary>
        private string findtaxcode(string taxdesc)
        {
            string strid = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select taxcode from POS_taxcode where taxname=@TaxName ";
            cmd.Parameters.AddWithValue("@TaxName", taxdesc);
            cmd.Connection = global.conn;
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                strid = reader[0].ToString();
            }
            reader.Dispose();
            cmd.Dispose();
            return strid;

        }
        /// <summary>
        /// Validates the header, turns every numbered grid row into a row of the global.Item table,
        /// adds the packing and delivery charges from dttaxes, and runs NCBillModify with the item,
        /// variant, tax and settlement tables. It then optionally runs StockOperationSales and
        /// prints, and finally clears the form. Any error is shown under the title "Bill
        /// Modification Save".
        /// </summary>
        private void btnsave_Click(object sender, System.EventArgs e)
        {
            try
            {
                
                // Bill number is required; the NC guest is required only for BillSts "Q"; and the
                // reason, when blank, is first asked for on the keypad.
                if (PanelRetail.Visible)
                {
                    if (cboBillNo.Text == "")
                    {
                        MessageBox.Show("Bill No. Can't be Blank", "Bill No.");
                        return;
                    }
                    if (txtNCGuest.Text.Trim()=="" && BillSts == "Q")
                    {
                        MessageBox.Show("NC Guest Can't be Blank", "NC Guest"); 
                        txtNCGuest.Focus();
                        return;
                    }
                    if (txtReason.Text == "")
                    {
                        global.objmain.Set_Numkey("BMREASON");
                        frmalphanumkey frmnumk = new frmalphanumkey();
                        frmnumk.ShowDialog();
                        txtReason.Text = global.objmain.Get_ReturnValue();
                    }
                    if (txtReason.Text == "")
                    {
                        MessageBox.Show("Reason Can't be Blank", "Reason");
                        return;
                    }

                }
                // Pax goes to an integer parameter, so a blank value is turned into "0".
                if (txtCover.Text == "") txtCover.Text = "0";
                double packingCharge = 0;
                double deliveryCharge = 0;
                if (PanelRetail.Visible)
                {
                    bool found = false;
                    // Empty tables with the expected schemas; the settlement table is kept in
                    // global.dtsettglobal and sent as @tmpsett.
                    DataTable dtItem = global.Item();
                    global.dtsettglobal = global.Settlement();
                    foreach (DataGridViewRow row in grd.Rows)
                    {

                        // Only rows with a serial are saved.
                        if (row.Cells[0].FormattedValue.ToString() != "")
                        {

                            DataRow dr1 = dtItem.NewRow();
                            // Column to field mapping: 15 order, 1 item, 6 quantity, 5 rate, 11
                            // discount, 8 tax structure, 9 remark, 20 group, 0 serial and 17 item
                            // type.
                            dr1["ORD_NO"] = row.Cells[15].FormattedValue.ToString();
                            dr1["ITEMID"] = row.Cells[1].FormattedValue.ToString();
                            dr1["ITEM_QTY"] = row.Cells[6].FormattedValue.ToString();
                            dr1["ITEM_RATE"] = row.Cells[5].FormattedValue.ToString();
                            dr1["DISC"] = row.Cells[11].FormattedValue.ToString();
                            dr1["TAXID"] = row.Cells[8].FormattedValue.ToString();
                            dr1["Remark"] = row.Cells[9].FormattedValue.ToString();
                            dr1["Grp"] = row.Cells[20].FormattedValue.ToString();
                            dr1["SN"] = row.Cells[0].FormattedValue.ToString();
                            dr1["ITEM_TYP"] = row.Cells[17].FormattedValue.ToString();
                            SqlDataAdapter daOpen = new SqlDataAdapter("select Item_Open from POS_ITEM_MST where ID=@ID", global.conn);
                            daOpen.SelectCommand.Parameters.AddWithValue("@ID", row.Cells[1].FormattedValue.ToString());
                            DataSet dssetup = new DataSet();
                            daOpen.Fill(dssetup, "tbl");
                            foreach (DataRow drmain in dssetup.Tables[0].Rows)
                            {
                                // For open items the name shown in the grid is also saved in
                                // Extra1.
                                if (drmain[0] != DBNull.Value && Convert.ToBoolean(drmain[0]))
                                {
                                    dr1["Extra1"] = row.Cells[2].FormattedValue.ToString();
                                }
                            }

                            found = true;
                            dtItem.Rows.Add(dr1);
                        }
                    }

                    // Packing charge is the sum of TaxType 7 rows and delivery charge the sum of
                    // TaxType 6 rows in dttaxes.
                    foreach (DataRow dr in dttaxes.Rows)
                    {
                        if (dr["TaxType"].ToString() == "7")
                        {
                            packingCharge = packingCharge + Convert.ToDouble(dr["Tax"]);
                        }
                    }
                    foreach (DataRow dr in dttaxes.Rows)
                    {
                        if (dr["TaxType"].ToString() == "6")
                        {
                            deliveryCharge = deliveryCharge + Convert.ToDouble(dr["Tax"]);
                        }
                    }

                    // The check comes after the table is built, so a grid with no numbered rows
                    // stops here without calling the procedure.
                    if (!found)
                    {
                        MessageBox.Show("Select At Least One Item", "No Item");
                        return;
                    }

                    SqlCommand cmd = new SqlCommand("NCBillModify", global.conn);


                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Remark", System.Data.SqlDbType.NVarChar).Value = txtReason.Text;
                    cmd.Parameters.Add("@tbl", System.Data.SqlDbType.NVarChar).Value = txtTable.Text;

                    cmd.Parameters.Add("@uid", System.Data.SqlDbType.NVarChar).Value = global.objmain.GetUID();


                    // Guest and room are always sent blank; the NC guest goes in @CompGuest.
                    cmd.Parameters.Add("@GUEST", System.Data.SqlDbType.NVarChar).Value = "";
                    cmd.Parameters.Add("@ROOM", System.Data.SqlDbType.NVarChar).Value = "";

                    cmd.Parameters.Add("@PAX", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtCover.Text);
                    
                    cmd.Parameters.Add("@Propertyid", System.Data.SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                    cmd.Parameters.Add("@dt", System.Data.SqlDbType.DateTime).Value = dateTimePicker1.Value.ToString("yyyy/MM/dd");
                    // GFlag "Y" tells the procedure the taxes were edited by hand, as recorded in
                    // global.bolTaxEdit.
                    if (global.bolTaxEdit)
                        cmd.Parameters.Add("@GFlag", System.Data.SqlDbType.NVarChar).Value = "Y";
                    else
                        cmd.Parameters.Add("@GFlag", System.Data.SqlDbType.NVarChar).Value = "N";
                    cmd.Parameters.Add("@BillNo", System.Data.SqlDbType.NVarChar).Value = cboBillNo.Text;
                    cmd.Parameters.Add("@Steward", System.Data.SqlDbType.NVarChar).Value = cboServer.Text;
                    cmd.Parameters.Add("@Online", System.Data.SqlDbType.NVarChar).Value = "N";
                    cmd.Parameters.Add("@Pos", System.Data.SqlDbType.NVarChar).Value = strposcode;
                    cmd.Parameters.Add("@CompGuest", System.Data.SqlDbType.NVarChar).Value = txtNCGuest.Text;
                    cmd.Parameters.Add("@PrintFlag", System.Data.SqlDbType.NVarChar).Value = "N"; 

                    // Tables are passed as structured parameters, whose types are inferred from
                    // the DataTable values.
                    cmd.Parameters.AddWithValue("@tmpitem", dtItem);
                    cmd.Parameters.AddWithValue("@tmpvariant", global.Variant());
                    cmd.Parameters.AddWithValue("@tmptax", dttaxes);
                    cmd.Parameters.AddWithValue("@tmpsett", global.dtsettglobal);
                    cmd.Parameters.AddWithValue("@packingcharge", packingCharge);
                    cmd.Parameters.AddWithValue("@deliverycharge", deliveryCharge);

                    cmd.ExecuteNonQuery();
                    // Stock is updated for the bill only when global.StockOnline is on.
                    if (global.StockOnline)
                    {
                        SqlCommand cmd1 = new SqlCommand("StockOperationSales", global.conn);
                        cmd1.CommandType = CommandType.StoredProcedure;
                        cmd1.Parameters.Add("@propertyid", System.Data.SqlDbType.Int).Value = global.objmain.getPropertyID();
                        cmd1.Parameters.Add("@dt", System.Data.SqlDbType.DateTime).Value = dateTimePicker1.Value.ToString("yyyy/MM/dd");
                        cmd1.Parameters.Add("@BillNo", System.Data.SqlDbType.NVarChar).Value = cboBillNo.Text;
                        cmd1.Parameters.Add("@uid", System.Data.SqlDbType.NVarChar).Value = global.objmain.GetUID();
                        cmd1.ExecuteNonQuery();
                    }
                    // With Bill_Print on, printing is optional; with it off, a bill of the system
                    // date is printed without asking and other dates are not printed.
                    if (BillPrint)
                    {
                        DialogResult result = MessageBox.Show("Do You Want to Print Bill", "Bill Printing", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            Restaurant.BillPrint objprint = new BillPrint();
                            objprint.PrintBill(dateTimePicker1.Value, strposcode, cboBillNo.Text, false);
                        }
                    }
                    else
                    {
                        if (Convert.ToDateTime(global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd") == dateTimePicker1.Value.ToString("yyyy/MM/dd"))
                        {
                            Restaurant.BillPrint objprint = new BillPrint();
                            objprint.PrintBill(dateTimePicker1.Value, strposcode, cboBillNo.Text, false);
                        }
                    }
                }
                // Also runs when PanelRetail is hidden, in which case nothing has been saved.
                clearAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Bill Modification Save");
            }
        }
        private void cboBatchNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Paints data cells with a diagonal gradient, except the Delete, Disc% and Qty columns,
        /// which keep normal painting so their button and editing look remain.
        /// </summary>
        private void grd_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (grd.Columns[e.ColumnIndex].HeaderText != "Delete" && grd.Columns[e.ColumnIndex].HeaderText != "Disc%" && grd.Columns[e.ColumnIndex].HeaderText != "Qty")
                {
                    System.Drawing.Brush brush;
                    brush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal);
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                    // Only border and text are painted over the gradient, and Handled stops the
                    // default painting.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Text typed into the bill box that is not one of its list items is rejected and cleared.
        /// </summary>
        private void cboBillNo_Leave(object sender, System.EventArgs e)
        {
            cboBillNo.BackColor = Color.White;
            if (cboBillNo.Text != "")
            {
                if (Convert.ToInt32(cboBillNo.SelectedIndex) == -1)
                {
                    MessageBox.Show("Incorrect Bill Number", "Wrong Input");
                    cboBillNo.Text = "";
                }
            }
        }
        private void cboBatchNo_Leave(object sender, System.EventArgs e)
        {

        }
        private void cboUOM_Leave(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Shows the form's title in the blue banner each time the form is activated.
        /// </summary>
        private void frmNCbillmodification_Activated(object sender, System.EventArgs e)
        {
            lblpos.Text = "NC Bill Modify";
        }

        /// <summary>
        /// Same gradient painting for the summary grid, with the two colours swapped.
        /// </summary>
        private void grdsubtotal_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                System.Drawing.Brush brush;
                brush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdforecolor(), global.objmain.Get_grdbackcolor(), LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(brush, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Entering the Qty column starts editing at once, so a quantity can be typed without a
        /// second click.
        /// </summary>
        private void grd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                DataGridViewCell c = grd.Rows[e.RowIndex].Cells[e.ColumnIndex];
                grd.CurrentCell = c;
                grd.BeginEdit(true);
            }
        }

        private void PanelRetail_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the alphanumeric keypad for the reason and copies its result into the reason box.
        /// </summary>
        private void btnRemarkTakeAway_Click(object sender, EventArgs e)
        {
            global.objmain.Set_Numkey("BMREASON");
            frmalphanumkey frmnumk = new frmalphanumkey();
            frmnumk.ShowDialog();
            txtReason.Text = global.objmain.Get_ReturnValue();
        }
        /// <summary>
        /// The grid takes the focus from the cell's edit box before the edit ends: Mono hides the
        /// box without doing so, and the focus would pass on to the bill box, whose Enter reloads
        /// the bill list and clears the grid under the edit.
        /// </summary>
        private void grd_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            grd.Focus();
        }
        /// <summary>
        /// After a quantity edit, Amount becomes Qty times Rate (3 x 45.00 = 135) and free items
        /// and totals are recomputed; an emptied quantity leaves the old amount.
        /// </summary>
        private void grd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                if (grd.Rows[e.RowIndex].Cells[6].FormattedValue.ToString() != "")
                {
                    grd.Rows[e.RowIndex].Cells[7].Value = Convert.ToDouble(grd.Rows[e.RowIndex].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[e.RowIndex].Cells[5].FormattedValue.ToString());
                    fillfreeItem();
                    showData();
                }
            }
        }
        private void cboItemRest_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtQtyR_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnAddR_Click(object sender, EventArgs e)
        {

        }

        private void cboItemRest_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtRemarkR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAddR_Click(this, new System.EventArgs());

            }
        }

        private void cboItemRest_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a bill number of the chosen date, POS and status from
        /// POS_Bill_Trn_Data, then loads it by calling the selection handler directly.
        /// </summary>
        private void btnBillHelp_Click(object sender, EventArgs e)
        {
            cboBillNo.Text = global.objmain.Help_OneColum("POS_Bill_Trn_Data", "Bill_No", "Bill Number", "Bill Help", 100, 100, "DT='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and POSID='" + strposcode + "' and sts='" + BillSts + "'");
            cboBillNo_SelectedIndexChanged(this, new EventArgs());
        }

        /// <summary>
        /// Picks the NC name from POS_Online_Mst entries with Flag 'CM'; this is the only way the
        /// read-only guest box is set by hand.
        /// </summary>
        private void btnguesthelp_Click(object sender, EventArgs e)
        {
            txtNCGuest.Text = global.objmain.Help_OneColum("POS_Online_Mst", "Description", "NC Name", "NC Type Help", 100, 300, "Flag='CM'");
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void vScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void btnitemhelp_Click(object sender, EventArgs e)
        {

        }

        private void btnrestItemHelp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape asks for confirmation before closing the form.
        /// </summary>
        private void frmNCbillmodification_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)27))
            {
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// F1 opens the bill help; Enter moves to the item code box and suppresses the key press so
        /// no character or beep follows.
        /// </summary>
        private void cboBillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                btnBillHelp_Click(this, new System.EventArgs());
            if (e.KeyCode == Keys.Return)
            { txtcodehd.Focus(); e.SuppressKeyPress = true; }

        }

        /// <summary>
        /// Drops single quotes typed into the remark.
        /// </summary>
        private void txtRemarkR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Lets through control keys, digits and a decimal point, and drops a point when the text
        /// already contains one.
        /// </summary>
        private void txtRateR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txtRateR_KeyPress.
        /// </summary>
        private void txtQtyR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txtRateR_KeyPress.
        /// </summary>
        private void txtRateBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as txtRateR_KeyPress.
        /// </summary>
        private void txtqtyBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }




        /// <summary>
        /// Allows only digits and control keys.
        /// </summary>
        private void txtCover_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                   && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnRemarkTakeAway_Enter(object sender, EventArgs e)
        {
        }

        private void btnDiscountTakeAway_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives Save the focus gradient while it has focus.
        /// </summary>
        private void btnsave_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnsave);
        }

        private void btnclose_Enter(object sender, EventArgs e)
        {
            ColorButtonfocus(btnclose);
        }

        /// <summary>
        /// Leaving a button restores the resting look of all panel buttons.
        /// </summary>
        private void btnRemarkTakeAway_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnDiscountTakeAway_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnsave_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnclose_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        private void btnOtherCharges_Click(object sender, EventArgs e)
        {

        }

        private void cboBatchNo_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Recalculates after taxes were edited in frmEditTaxes. It keeps the packing (TaxType 7)
        /// and delivery (TaxType 6) amounts from dttaxes as the base for their taxes, zeroes every
        /// Tax in dttaxes and adds each row's recalculated taxes into it by TaxName. It then lists
        /// sub total, discount and each tax and shows the grand total through GetRoundOff.
        /// </summary>
        private void showDataEdit()
        {
            int i;
            double totalamount = 0;
            double totalDisc = 0;
            double subtotal = 0;
            double totalqty = 0;
            System.Collections.ArrayList arr = new System.Collections.ArrayList();
            string strtax = "";
            bool bolItemfound = false;
            int Itemcount = 0;
            double ped = 0;
            double pad = 0;
            // If several rows share a type, the last one's amount is kept.
            foreach (DataRow drt in dttaxes.Rows)
            {
                if (drt["TaxType"].ToString() == "6")
                    ped = Convert.ToDouble(drt["Tax"]);
                if (drt["TaxType"].ToString() == "7")
                    pad = Convert.ToDouble(drt["Tax"]);
            }

            foreach (DataRow drt in dttaxes.Rows)
            {
                drt["Tax"] = 0;
            }

            // Taxes whose TaxType text is "True" keep their amounts; all others are reset.
            for (int jj = 0; jj <= taxcount - 1; jj++)
            {
                if (m_strTax[jj, 3] != "True")
                {
                    m_strTax[jj, 1] = "0";
                    m_strTax[jj, 2] = "0";
                }
            }
            for (i = 0; i <= grd.Rows.Count - 1; i++)
            {
                if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                {
                    bolItemfound = false;
                    if (arr.Contains(grd.Rows[i].Cells[1].FormattedValue.ToString()))
                    {
                        bolItemfound = true;
                    }
                    if (!bolItemfound)
                    {
                        arr.Add(grd.Rows[i].Cells[1].FormattedValue.ToString());
                        Itemcount++;
                    }
                    totalqty = totalqty + Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString());
                    totalamount = totalamount + Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString());
                    if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "Free")
                        totalDisc = totalDisc + (Convert.ToDouble(100) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()) / 100);
                    else
                        totalDisc = totalDisc + (Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                    subtotal = totalamount;
                    if (grd.Rows[i].Cells[11].FormattedValue.ToString() == "Free")
                        grd.Rows[i].Cells[12].Value = (Convert.ToDouble(100) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                    else
                        grd.Rows[i].Cells[12].Value = (Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString())) / 100;
                    #region Taxcal

                    bolItemfound = false;
                    strtax = global.objmain.CalculateTax(grd.Rows[i].Cells[8].FormattedValue.ToString(), Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()).ToString(), grd.Rows[i].Cells[12].FormattedValue.ToString(), null);
                    string[] splTaxData = strtax.Split(Convert.ToChar(2));
                    for (int sp = 0; sp <= splTaxData.Length - 1; sp++)
                    {
                        string[] spdet = splTaxData[sp].Split(Convert.ToChar(1));
                        foreach (DataRow drow in dttaxes.Rows)
                        {
                            if (spdet[0] != null)
                            {
                                if (spdet[0].ToString() == drow["TaxName"].ToString())
                                {
                                    // Taxes are added straight into dttaxes by name, so a tax name
                                    // not present there is dropped.
                                    drow["Tax"] = Convert.ToDouble(drow["Tax"]) + Convert.ToDouble(spdet[1]);
                                }
                            }
                        }

                    }
                    #endregion
                }
            }
            if (global.packingtaxid != 0)
            {
                // The packing tax is recalculated on the kept packing amount rather than on the
                // bill amount.
                strtax = global.objmain.CalculateTax(global.packingtaxid.ToString(), pad.ToString(), totalDisc.ToString(), null);
                string[] splTaxData = strtax.Split(Convert.ToChar(2));
                for (int sp = 0; sp <= splTaxData.Length - 1; sp++)
                {
                    string[] spdet = splTaxData[sp].Split(Convert.ToChar(1));
                    foreach (DataRow drow in dttaxes.Rows)
                    {
                        if (spdet[0] != null)
                        {
                            if (spdet[0].ToString() == drow["TaxName"].ToString())
                            {
                                drow["Tax"] = Convert.ToDouble(drow["Tax"]) + Convert.ToDouble(spdet[1]);
                            }
                        }
                    }

                }
            }
            if (global.deliverytaxid != 0)
            {
                strtax = global.objmain.CalculateTax(global.deliverytaxid.ToString(), ped.ToString(), totalDisc.ToString(), null);
                string[] splTaxData = strtax.Split(Convert.ToChar(2));
                for (int sp = 0; sp <= splTaxData.Length - 1; sp++)
                {
                    string[] spdet = splTaxData[sp].Split(Convert.ToChar(1));
                    foreach (DataRow drow in dttaxes.Rows)
                    {
                        if (spdet[0] != null)
                        {
                            if (spdet[0].ToString() == drow["TaxName"].ToString())
                            {
                                drow["Tax"] = Convert.ToDouble(drow["Tax"]) + Convert.ToDouble(spdet[1]);
                            }
                        }
                    }

                }
            }
            grdsubtotal.Rows.Clear();
            // Grand total is sub total minus discount plus every tax: 500 - 50 + 22.50 + 2.50 =
            // 475.00 before GetRoundOff.
            totalamount = 0;
            string[] subTotal = { "Total Items", Itemcount.ToString() };
            grdsubtotal.Rows.Add(subTotal);
            totalamount = totalamount + subtotal;
            string[] subTotal1 = { "Sub Total", subtotal.ToString("0.00") };
            grdsubtotal.Rows.Add(subTotal1);
            if (totalDisc != 0)
            {
                string[] subTotal2 = { "Discount", totalDisc.ToString("0.00") };
                totalamount = totalamount - totalDisc;

                grdsubtotal.Rows.Add(subTotal2);
            }

            // Taxes are listed in dttaxes order and, unlike showData, zero amounts are listed too.
            foreach (DataRow drow in dttaxes.Rows)
            {

                for (int kj = 0; kj <= taxcount - 1; kj++)
                {
                    if (drow["TaxName"].ToString() == m_strTax[kj, 0])
                    {
                        string[] subTotalTax = { m_strTax[kj, 0], Convert.ToDouble(drow["Tax"]).ToString("0.00") };
                        grdsubtotal.Rows.Add(subTotalTax);
                        totalamount = totalamount + Convert.ToDouble(drow["Tax"]);
                    }
                }
            }
            lblGrandtotal.Text = global.objmain.GetRoundOff(totalamount).ToString("0.00");

        }
        /// <summary>
        /// Passes dttaxes to frmEditTaxes; global.globaldttaxes is set to an empty tax table before
        /// the dialog and taken as the new dttaxes after it, then showDataEdit recalculates around
        /// it.
        /// </summary>
        private void btnEditTaxes_Click(object sender, EventArgs e)
        {
            global.globaldttaxes = global.TaxTrn();
            frmEditTaxes taxfrm = new frmEditTaxes();
            taxfrm.dttaxdetail = dttaxes;
            taxfrm.ShowDialog();
            dttaxes = global.globaldttaxes;

            showDataEdit();
        }

        /// <summary>
        /// Recalculates the totals from the grid, enables Save and moves focus to it.
        /// </summary>
        private void btnRecalculate_Click(object sender, EventArgs e)
        {
            showData();
            btnsave.Enabled = true;
            btnsave.Focus();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void txtgstid_Enter(object sender, EventArgs e)
        {

        }

        private void txtgstid_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Enter handlers in this group tint their box with the form's highlight colour and the
        /// matching Leave handlers set it back to white, marking the field being edited.
        /// </summary>
        private void txtCover_Enter(object sender, EventArgs e)
        {
            txtCover.BackColor = Color.FromArgb(238, 248, 194);
        }

 

        private void txtCover_Leave(object sender, EventArgs e)
        {
            txtCover.BackColor = Color.White;
        }

        private void cboServer_Enter(object sender, EventArgs e)
        {
            cboServer.BackColor = Color.FromArgb(238, 248, 194);

        }

        private void cboServer_Leave(object sender, EventArgs e)
        {
            cboServer.BackColor = Color.White;
        }

        private void cboItemRest_Enter(object sender, EventArgs e)
        {

        }

        private void txtRateR_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtRateR_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtQtyR_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtQtyR_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtRemarkR_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtRemarkR_Leave(object sender, EventArgs e)
        {
            
        }

        private void cboItemBatch_Enter(object sender, EventArgs e)
        {

        }

       

        private void cboBatchNo_Enter(object sender, EventArgs e)
        {

        }

        private void cboUOM_Enter(object sender, EventArgs e)
        {

        }

        private void txtRateBatch_Enter(object sender, EventArgs e)
        {
           
        }

        private void txtRateBatch_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtqtyBatch_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtqtyBatch_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtRemarkBatch_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtRemarkBatch_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtTable_Enter(object sender, EventArgs e)
        {
            txtTable.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void cboServer_Enter_1(object sender, EventArgs e)
        {
            cboServer.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void txtCover_Enter_1(object sender, EventArgs e)
        {
            txtCover.BackColor = Color.FromArgb(238, 248, 194);

        }

        private void txtcodehd_Enter(object sender, EventArgs e)
        {
            txtcodehd.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void txtnamehd_Enter(object sender, EventArgs e)
        {
            txtnamehd.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void txthdrate_Enter(object sender, EventArgs e)
        {
            txthdrate.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void txthdqty_Enter(object sender, EventArgs e)
        {
            txthdqty.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void txthdamount_Enter(object sender, EventArgs e)
        {
            txthdamount.BackColor = Color.FromArgb(238, 248, 194);
        }

        private void txthddisc_Enter(object sender, EventArgs e)
        {

        }

        private void txthdremark_Enter(object sender, EventArgs e)
        {
            txthdremark.BackColor = Color.FromArgb(238, 248, 194);

        }

        private void txtReason_Enter(object sender, EventArgs e)
        {
            txtReason.BackColor = Color.FromArgb(238, 248, 194);
        }

        /// <summary>
        /// Enter routes focus by the isopenitem of the previous lookup: open items unlock name and
        /// rate, others lock them and go to quantity, and a blank code goes to the reason. The
        /// Leave that follows looks the new code up and routes again; F1 opens the item help.
        /// </summary>
        private void txtcodehd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (isopenitem)
                {
                    if (txtcodehd.Text != "")
                    {
                        txtnamehd.Enabled = true;
                        txtnamehd.Focus(); txthdrate.Enabled = true;
                    }
                    else
                    {
                        txtReason.Focus();
                    }
                }
                else
                {
                    if (txtcodehd.Text != "")
                    {
                        txtnamehd.Enabled = false;
                        txthdrate.Enabled = false;
                        txthdqty.Focus();
                    }
                    else
                    {
                        txtReason.Focus();
                    }
                }

                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.F1)
            {
                btnhditemhelp_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Looks the typed code up as ID, short code or barcode among items priced at the current
        /// POS and, for each match with the last one winning, fills ID, name and rate and sets
        /// strItemTyp, lbltaxstru, decimalqty and isopenitem for the later steps. With no match
        /// nothing changes, so those values stay from the previous item.
        /// </summary>
        private void fillitemdetailhd()
        {
            if (txtcodehd.Text != "")
            {
                SqlDataAdapter da = new SqlDataAdapter("Select * from POS_Item_Mst a,POS_Item_Rate b where a.ID=b.ID and (a.ID =@Code or a.Item_SCode=@Code or a.Item_BarCode=@Code) and b.POSID =@POSID", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@Code", txtcodehd.Text);
                da.SelectCommand.Parameters.AddWithValue("@POSID", strposcode);
                DataSet ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow drmain in ds.Tables[0].Rows)
                    {
                        txtcodehd.Text = drmain["ID"].ToString();
                        txtnamehd.Text = drmain["Item_Desc"].ToString();
                        txthdrate.Text = Convert.ToDouble(drmain["Item_Rate"]).ToString("0.00");
                        strItemTyp = drmain["Item_Combo"].ToString();
                        lbltaxstru.Text = drmain["TAXID"].ToString();
                    // A blank IS_decimal or Item_Open leaves the flag as it was.
                    if (drmain["IS_decimal"].ToString() != "")
                        decimalqty = Convert.ToBoolean(drmain["IS_decimal"]);
                    if (drmain["Item_Open"].ToString() != "")
                        isopenitem = Convert.ToBoolean(drmain["ITEM_OPEN"]);
                }
            }
        }
        /// <summary>
        /// Picks an item with status 1 from the item master; focusing the code box afterwards lets
        /// its Leave run the lookup.
        /// </summary>
        private void btnhditemhelp_Click(object sender, EventArgs e)
        {
            txtcodehd.Text = global.objmain.Help_TwoColumn("POS_ITEM_MST", "ID", "ITEM_DESC", "Item ID", "Item Description", "Item Help", 100, 300, "status=1");
            if (txtcodehd.Text != "")
            {
                txtcodehd.Focus();

            }
        }

        /// <summary>
        /// On leaving the code box the item is looked up, then open items unlock name and rate and
        /// go to the name, known items lock them and go to quantity, and an unknown or blank code
        /// sends focus to the reason box.
        /// </summary>
        private void txtcodehd_Leave(object sender, EventArgs e)
        {
            txtcodehd.BackColor = Color.White;
            try
            {
                fillitemdetailhd();
                if (isopenitem)
                {
                    txtnamehd.Enabled = true;
                    txtnamehd.Focus(); txthdrate.Enabled = true;
                }
                else
                {
                    if (txtnamehd.Text != "")
                    {
                        txtnamehd.Enabled = false;
                        txthdrate.Enabled = false;
                        txthdqty.Focus();
                    }
                    else
                    {
                        txtReason.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Warning");
            }
        }

        /// <summary>
        /// Enter goes to the rate box when it is editable, otherwise straight to quantity.
        /// </summary>
        private void txtnamehd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txthdrate.Enabled)
                    txthdrate.Focus();
                else
                    txthdqty.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void txthdrate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txthdqty.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter goes to the remark when its box is enabled, otherwise adds the item; Up adds 1 and
        /// Down subtracts 1, never going below 1.
        /// </summary>
        private void txthdqty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txthdremark.Enabled)
                    txthdremark.Focus();
                        else
                        btnhdadd_Click(this, new EventArgs());
                    e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Up)
                txthdqty.Text = (Convert.ToDouble(txthdqty.Text) + 1).ToString();
            if (e.KeyCode == Keys.Down)
                if (Convert.ToDouble(txthdqty.Text) > 1)
                    txthdqty.Text = (Convert.ToDouble(txthdqty.Text) - 1).ToString();

        }

        /// <summary>
        /// Adds the item only when quantity is non-zero and rate, name and code are all filled; the
        /// item goes in with incExtra "E", no batch or UOM and discount "0". Focus returns to the
        /// code box before clearitemcode empties the entry row.
        /// </summary>
        private void btnhdadd_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txthdqty.Text) != 0)
            {
                if (txthdrate.Text != "")
                {
                    if (txtnamehd.Text != "")
                    {
                        if (txtcodehd.Text != "")
                        {
                            // A blank sub-item value is sent as "0".
                            if (lblsubItem.Text == "") lblsubItem.Text = "0";
                            filldatainGrid(txtcodehd.Text, txtnamehd.Text, Convert.ToDouble(txthdqty.Text), Convert.ToDouble(txthdrate.Text), txthdremark.Text, lbltaxstru.Text, "E", "", "", lblsubItem.Text, "0");
                            txtcodehd.Focus();
                            clearitemcode();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Empties the entry row and resets the quantity to 1, the default for the next item.
        /// </summary>
        private void clearitemcode()
        {
            txtcodehd.Text = "";
            txtnamehd.Text = "";
            txthdrate.Text = "";
            txthdqty.Text = "1";
            txthdremark.Text = "";
            txthdamount.Text = "";

        }

        /// <summary>
        /// Enter moves to the remark when ItemRemark is on, otherwise adds the item.
        /// </summary>
        private void txthddisc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ItemRemark)
                    txthdremark.Focus();
                else
                    btnhdadd_Click(this, new EventArgs());
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Copies the spinner value into the quantity box, which also refreshes the amount preview.
        /// </summary>
        private void vScrollBar7_Scroll(object sender, ScrollEventArgs e)
        {
            txthdqty.Text = vScrollBar7.Value.ToString();
        }

        /// <summary>
        /// Amount preview is rate times quantity, e.g. 45.00 x 3 = 135.00, refreshed only while
        /// both boxes hold text.
        /// </summary>
        private void txthdqty_TextChanged(object sender, EventArgs e)
        {
            if (txthdrate.Text != "")
            {
                if (txthdqty.Text != "")
                {
                    txthdamount.Text = (Convert.ToDouble(txthdrate.Text) * Convert.ToDouble(txthdqty.Text)).ToString("0.00");

                }
            }
        }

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

        private void txtnamehd_Leave(object sender, EventArgs e)
        {
            txtnamehd.BackColor = Color.White;

        }

        private void txthdrate_Leave(object sender, EventArgs e)
        {
            txthdrate.BackColor = Color.White;

        }

        private void txthdqty_Leave(object sender, EventArgs e)
        {
            txthdqty.BackColor = Color.White;

        }

        private void txthdamount_Leave(object sender, EventArgs e)
        {
            txthdamount.BackColor = Color.White;

        }

        private void txthddisc_Leave(object sender, EventArgs e)
        {

        }

        private void txthdremark_Leave(object sender, EventArgs e)
        {
            txthdremark.BackColor = Color.White;

        }

        /// <summary>
        /// Digits and control keys always pass; for any other key Check_Integer decides whether it
        /// is blocked.
        /// </summary>
        private void txtCover_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                   && !char.IsDigit(e.KeyChar))
            {
                e.Handled = global.objmain.Check_Integer(e.KeyChar);
            }
        }

        /// <summary>
        /// Items with decimal quantity use Check_Numeric for every key; others allow digits and
        /// control keys and let Check_Integer judge the rest.
        /// </summary>
        private void txthdqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (decimalqty)
            {
                e.Handled = global.objmain.Check_Numeric(e.KeyChar);
            }
            else
            {
                if (!char.IsControl(e.KeyChar)
                     && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = global.objmain.Check_Integer(e.KeyChar);
                }
            }
        }

        /// <summary>
        /// Rate input is filtered by Check_Numeric.
        /// </summary>
        private void txthdrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = global.objmain.Check_Numeric(e.KeyChar);
        }

        private void txtRateR_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtQtyR_TextChanged(object sender, EventArgs e)
        {

        }

        private void txthddisc_KeyPress(object sender, KeyPressEventArgs e)
        {

            e.Handled = global.objmain.Check_Numeric(e.KeyChar);


        }

        /// <summary>
        /// Resets the global tax-edit flag on close so a later form does not start with it set.
        /// </summary>
        private void frmNCbillmodification_FormClosed(object sender, FormClosedEventArgs e)
        {
            global.bolTaxEdit = false;
        }

        /// <summary>
        /// Enter is swallowed so no character or beep reaches the remark box.
        /// </summary>
        private void txthdremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void txtReason_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void txtSubCodeR_Enter(object sender, EventArgs e)
        {

        }

        private void fillitemdetailsub()
        {

           
        }

        private void txtSubCodeR_Leave(object sender, EventArgs e)
        {
           

        }

        private void btnSubCodeR_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Enter moves to the quantity box; F1 forwards to btnSubCodeR_Click.
        /// </summary>
        private void txtSubCodeR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txthdqty.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.F1)
                btnSubCodeR_Click(this, new EventArgs());
        }

        private void txtgstid_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtcodehd_TextChanged(object sender, EventArgs e)
        {

        }

        private void chktaxedited_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnEditTaxes_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnDiscountTakeAway_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnRecalculate_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnRemarkTakeAway_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Draws a 3-pixel raised border on all four sides of Save.
        /// </summary>
        private void btnsave_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnsave.ClientRectangle,
            System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
            System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
            System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
            System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle,
                      System.Drawing.SystemColors.ControlLightLight, 3, System.Windows.Forms.ButtonBorderStyle.Outset,
                      System.Drawing.SystemColors.ControlLightLight, 3, System.Windows.Forms.ButtonBorderStyle.Outset,
                      System.Drawing.SystemColors.ControlLightLight, 3, System.Windows.Forms.ButtonBorderStyle.Outset,
                      System.Drawing.SystemColors.ControlLightLight, 3, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnRecalculate_Enter(object sender, EventArgs e)
        {
        }

        private void btnRecalculate_Leave(object sender, EventArgs e)
        {
            ColorButton();
        }

        /// <summary>
        /// Select mode: serial box enabled with "1" and focused; leaving it loads that row into the
        /// entry row.
        /// </summary>
        private void btnselectitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
        }

        /// <summary>
        /// Add mode: serial box disabled and emptied, so txtSN_Leave does nothing.
        /// </summary>
        private void btnadditem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = false;
            txtSN.Text = "";
        }

        /// <summary>
        /// Delete mode: like select mode, but bolitemdelete makes leaving the box remove the row.
        /// </summary>
        private void btndeleteitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
            bolitemdelete = true;
        }

        /// <summary>
        /// Allows digits, control keys and a decimal point.
        /// </summary>
        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                      && !char.IsDigit(e.KeyChar)
                      && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Renumbers serials as position + 1 for rows with a code, so after deleting serial 2 of 4
        /// the rows read 1, 2, 3.
        /// </summary>
        private void gridrearrage()
        {
            for (int fi = 0; fi <= grd.Rows.Count - 1; fi++)
            {
                if (grd.Rows[fi].Cells[1].FormattedValue.ToString() != "")
                {
                    grd.Rows[fi].Cells[0].Value = fi + 1;
                }
            }
        }
        /// <summary>
        /// In delete mode removes the row with the typed serial, renumbers and recalculates, and
        /// returns focus to the code box; otherwise copies that row's code, name, rate, quantity
        /// and remark into the entry row. A serial with no row does nothing, and delete mode stays
        /// on until a row is removed.
        /// </summary>
        private void txtSN_Leave(object sender, EventArgs e)
        {
            if (txtSN.Text != "")
            {
                if (bolitemdelete)
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(txtSN.Text) == (Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue)))
                        {
                            grd.Rows.RemoveAt(i);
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
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(txtSN.Text) == (Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue)))
                        {
                            txtcodehd.Text = grd.Rows[i].Cells[1].FormattedValue.ToString();
                            txtnamehd.Text = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            txthdrate.Text = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            txthdqty.Text = grd.Rows[i].Cells[6].FormattedValue.ToString();
                            txthdremark.Text = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            txtcodehd.Focus();
                            break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Maps the outlet description to its POS ID and makes it the current strposcode, which
        /// later bill lists, lookups and the save use; with no match the code stays unchanged, and
        /// with several matches the last one wins.
        /// </summary>
        private void cbooutlet_Leave(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("Select ID From POS_POS_MST where POS_DESC=@PosDesc", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@PosDesc", cbooutlet.Text);
            DataSet dssetup = new DataSet();
            da.Fill(dssetup, "tbl");
            foreach (DataRow drr in dssetup.Tables[0].Rows)
            {
                strposcode = drr[0].ToString();
            }
        }

        #region  Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Columns.AddRange fixes grd's column indices; KeyPreview lets the
        /// form's key handlers see keys first; and the NC guest, pax and table boxes are read-only,
        /// so only code changes them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNCbillmodification));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelRetail = new System.Windows.Forms.Panel();
            this.cbooutlet = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNCGuest = new System.Windows.Forms.TextBox();
            this.txtCover = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboServer = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTable = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnguesthelp = new System.Windows.Forms.Button();
            this.btnBillHelp = new System.Windows.Forms.Button();
            this.cboBillNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.grd = new System.Windows.Forms.DataGridView();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxStru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DiscAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INCEXTRA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ORDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUB_ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Modifier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMPTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdsubtotal = new System.Windows.Forms.DataGridView();
            this.Header = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastTakeAway = new System.Windows.Forms.Panel();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.lbltaxstru = new System.Windows.Forms.Label();
            this.lblsubItem = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblGrandtotal = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlHDCode = new System.Windows.Forms.Panel();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txthdamount = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btnhditemhelp = new System.Windows.Forms.Button();
            this.btnhdadd = new System.Windows.Forms.Button();
            this.txthdremark = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.vScrollBar7 = new System.Windows.Forms.VScrollBar();
            this.txthdqty = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txthdrate = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtnamehd = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtcodehd = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.lblpos = new System.Windows.Forms.Label();
            this.btnadditem = new System.Windows.Forms.Button();
            this.btndeleteitem = new System.Windows.Forms.Button();
            this.btnselectitem = new System.Windows.Forms.Button();
            this.PanelRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsubtotal)).BeginInit();
            this.LastTakeAway.SuspendLayout();
            this.pnlHDCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelRetail
            // 
            this.PanelRetail.BackColor = System.Drawing.Color.Transparent;
            this.PanelRetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelRetail.Controls.Add(this.cbooutlet);
            this.PanelRetail.Controls.Add(this.label5);
            this.PanelRetail.Controls.Add(this.label3);
            this.PanelRetail.Controls.Add(this.txtNCGuest);
            this.PanelRetail.Controls.Add(this.txtCover);
            this.PanelRetail.Controls.Add(this.label15);
            this.PanelRetail.Controls.Add(this.cboServer);
            this.PanelRetail.Controls.Add(this.label16);
            this.PanelRetail.Controls.Add(this.txtTable);
            this.PanelRetail.Controls.Add(this.label17);
            this.PanelRetail.Controls.Add(this.btnguesthelp);
            this.PanelRetail.Controls.Add(this.btnBillHelp);
            this.PanelRetail.Controls.Add(this.cboBillNo);
            this.PanelRetail.Controls.Add(this.label2);
            this.PanelRetail.Controls.Add(this.dateTimePicker1);
            this.PanelRetail.Controls.Add(this.label1);
            this.PanelRetail.Location = new System.Drawing.Point(3, 25);
            this.PanelRetail.Name = "PanelRetail";
            this.PanelRetail.Size = new System.Drawing.Size(907, 58);
            this.PanelRetail.TabIndex = 0;
            this.PanelRetail.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelRetail_Paint);
            // 
            // cbooutlet
            // 
            this.cbooutlet.BackColor = System.Drawing.Color.White;
            this.cbooutlet.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbooutlet.ForeColor = System.Drawing.Color.Black;
            this.cbooutlet.FormattingEnabled = true;
            this.cbooutlet.Location = new System.Drawing.Point(2, 25);
            this.cbooutlet.MaxDropDownItems = 12;
            this.cbooutlet.Name = "cbooutlet";
            this.cbooutlet.Size = new System.Drawing.Size(135, 25);
            this.cbooutlet.TabIndex = 64;
            this.cbooutlet.Leave += new System.EventHandler(this.cbooutlet_Leave);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(4, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 15);
            this.label5.TabIndex = 63;
            this.label5.Text = "Outlet";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(684, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "NC Guest";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNCGuest
            // 
            this.txtNCGuest.BackColor = System.Drawing.Color.White;
            this.txtNCGuest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNCGuest.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNCGuest.ForeColor = System.Drawing.Color.Black;
            this.txtNCGuest.Location = new System.Drawing.Point(682, 26);
            this.txtNCGuest.MaxLength = 50;
            this.txtNCGuest.Name = "txtNCGuest";
            this.txtNCGuest.ReadOnly = true;
            this.txtNCGuest.Size = new System.Drawing.Size(185, 23);
            this.txtNCGuest.TabIndex = 61;
            // 
            // txtCover
            // 
            this.txtCover.BackColor = System.Drawing.Color.White;
            this.txtCover.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCover.ForeColor = System.Drawing.Color.Black;
            this.txtCover.Location = new System.Drawing.Point(641, 26);
            this.txtCover.MaxLength = 3;
            this.txtCover.Name = "txtCover";
            this.txtCover.ReadOnly = true;
            this.txtCover.Size = new System.Drawing.Size(38, 25);
            this.txtCover.TabIndex = 60;
            this.txtCover.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCover.Enter += new System.EventHandler(this.txtCover_Enter_1);
            this.txtCover.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCover_KeyPress_1);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(643, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 15);
            this.label15.TabIndex = 59;
            this.label15.Text = "Pax";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboServer
            // 
            this.cboServer.BackColor = System.Drawing.Color.White;
            this.cboServer.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboServer.ForeColor = System.Drawing.Color.Black;
            this.cboServer.FormattingEnabled = true;
            this.cboServer.Location = new System.Drawing.Point(506, 26);
            this.cboServer.Name = "cboServer";
            this.cboServer.Size = new System.Drawing.Size(134, 25);
            this.cboServer.TabIndex = 58;
            this.cboServer.Enter += new System.EventHandler(this.cboServer_Enter_1);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(509, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 15);
            this.label16.TabIndex = 57;
            this.label16.Text = "Server";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTable
            // 
            this.txtTable.BackColor = System.Drawing.Color.White;
            this.txtTable.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTable.ForeColor = System.Drawing.Color.Black;
            this.txtTable.Location = new System.Drawing.Point(414, 26);
            this.txtTable.MaxLength = 12;
            this.txtTable.Name = "txtTable";
            this.txtTable.ReadOnly = true;
            this.txtTable.Size = new System.Drawing.Size(88, 25);
            this.txtTable.TabIndex = 56;
            this.txtTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTable.Enter += new System.EventHandler(this.txtTable_Enter);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(416, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 15);
            this.label17.TabIndex = 55;
            this.label17.Text = "Table";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnguesthelp
            // 
            this.btnguesthelp.BackColor = System.Drawing.Color.White;
            this.btnguesthelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnguesthelp.ForeColor = System.Drawing.Color.Black;
            this.btnguesthelp.Image = ((System.Drawing.Image)(resources.GetObject("btnguesthelp.Image")));
            this.btnguesthelp.Location = new System.Drawing.Point(870, 24);
            this.btnguesthelp.Name = "btnguesthelp";
            this.btnguesthelp.Size = new System.Drawing.Size(32, 24);
            this.btnguesthelp.TabIndex = 53;
            this.btnguesthelp.UseVisualStyleBackColor = false;
            this.btnguesthelp.Click += new System.EventHandler(this.btnguesthelp_Click);
            // 
            // btnBillHelp
            // 
            this.btnBillHelp.BackColor = System.Drawing.Color.White;
            this.btnBillHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBillHelp.ForeColor = System.Drawing.Color.Black;
            this.btnBillHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnBillHelp.Image")));
            this.btnBillHelp.Location = new System.Drawing.Point(379, 25);
            this.btnBillHelp.Name = "btnBillHelp";
            this.btnBillHelp.Size = new System.Drawing.Size(32, 27);
            this.btnBillHelp.TabIndex = 4;
            this.btnBillHelp.UseVisualStyleBackColor = false;
            this.btnBillHelp.Click += new System.EventHandler(this.btnBillHelp_Click);
            // 
            // cboBillNo
            // 
            this.cboBillNo.BackColor = System.Drawing.Color.White;
            this.cboBillNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBillNo.ForeColor = System.Drawing.Color.Black;
            this.cboBillNo.FormattingEnabled = true;
            this.cboBillNo.Location = new System.Drawing.Point(248, 26);
            this.cboBillNo.MaxDropDownItems = 12;
            this.cboBillNo.Name = "cboBillNo";
            this.cboBillNo.Size = new System.Drawing.Size(131, 25);
            this.cboBillNo.TabIndex = 3;
            this.cboBillNo.SelectedIndexChanged += new System.EventHandler(this.cboBillNo_SelectedIndexChanged);
            this.cboBillNo.Enter += new System.EventHandler(this.cboBillNo_Enter);
            this.cboBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboBillNo_KeyDown);
            this.cboBillNo.Leave += new System.EventHandler(this.cboBillNo_Leave);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(250, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bill No.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(141, 26);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(104, 25);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(143, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Cornsilk;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MintCream;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeight = 25;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.Code,
            this.Nam,
            this.BatchNo,
            this.UOM,
            this.Rate,
            this.Qty,
            this.Amount,
            this.TaxStru,
            this.Remark,
            this.ActRate,
            this.Disc,
            this.DiscAmt,
            this.INCEXTRA,
            this.Delete,
            this.ORDNO,
            this.SUB_ITEM,
            this.Item_Typ,
            this.Modifier,
            this.DISCCODE,
            this.Group,
            this.STS,
            this.COMPTYPE});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.EnableHeadersVisualStyles = false;
            this.grd.Location = new System.Drawing.Point(3, 138);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.RowHeadersWidth = 31;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.grd.RowTemplate.Height = 26;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(710, 422);
            this.grd.TabIndex = 1;
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellEndEdit);
            this.grd.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grd_CellValidating);
            this.grd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellEnter);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            // 
            // SN
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SN.DefaultCellStyle = dataGridViewCellStyle4;
            this.SN.HeaderText = "SNo.";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SN.Width = 35;
            // 
            // Code
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Code.DefaultCellStyle = dataGridViewCellStyle5;
            this.Code.HeaderText = "ID";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Code.Width = 50;
            // 
            // Nam
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nam.DefaultCellStyle = dataGridViewCellStyle6;
            this.Nam.HeaderText = "Name";
            this.Nam.Name = "Nam";
            this.Nam.ReadOnly = true;
            this.Nam.Width = 180;
            // 
            // BatchNo
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BatchNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.BatchNo.HeaderText = "Batch No";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Visible = false;
            this.BatchNo.Width = 110;
            // 
            // UOM
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UOM.DefaultCellStyle = dataGridViewCellStyle8;
            this.UOM.HeaderText = "UOM";
            this.UOM.Name = "UOM";
            this.UOM.ReadOnly = true;
            this.UOM.Visible = false;
            this.UOM.Width = 50;
            // 
            // Rate
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rate.DefaultCellStyle = dataGridViewCellStyle9;
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 60;
            // 
            // Qty
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.DarkRed;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle10;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // Amount
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Amount.DefaultCellStyle = dataGridViewCellStyle11;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // TaxStru
            // 
            this.TaxStru.HeaderText = "Tax Template";
            this.TaxStru.Name = "TaxStru";
            this.TaxStru.ReadOnly = true;
            this.TaxStru.Visible = false;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 110;
            // 
            // ActRate
            // 
            this.ActRate.HeaderText = "Act. Rate";
            this.ActRate.Name = "ActRate";
            this.ActRate.ReadOnly = true;
            this.ActRate.Visible = false;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Disc%";
            this.Disc.Name = "Disc";
            this.Disc.ReadOnly = true;
            this.Disc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Disc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Disc.Visible = false;
            this.Disc.Width = 50;
            // 
            // DiscAmt
            // 
            this.DiscAmt.HeaderText = "Discount Amount";
            this.DiscAmt.Name = "DiscAmt";
            this.DiscAmt.ReadOnly = true;
            this.DiscAmt.Visible = false;
            // 
            // INCEXTRA
            // 
            this.INCEXTRA.HeaderText = "INCEXTRA";
            this.INCEXTRA.Name = "INCEXTRA";
            this.INCEXTRA.ReadOnly = true;
            this.INCEXTRA.Visible = false;
            // 
            // Delete
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            this.Delete.DefaultCellStyle = dataGridViewCellStyle12;
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Delete.Width = 50;
            // 
            // ORDNO
            // 
            this.ORDNO.HeaderText = "KOT NO.";
            this.ORDNO.Name = "ORDNO";
            this.ORDNO.ReadOnly = true;
            this.ORDNO.Width = 90;
            // 
            // SUB_ITEM
            // 
            this.SUB_ITEM.HeaderText = "SUB_ITEM";
            this.SUB_ITEM.Name = "SUB_ITEM";
            this.SUB_ITEM.Visible = false;
            // 
            // Item_Typ
            // 
            this.Item_Typ.HeaderText = "ItemTyp";
            this.Item_Typ.Name = "Item_Typ";
            this.Item_Typ.Visible = false;
            // 
            // Modifier
            // 
            this.Modifier.HeaderText = "Modifier";
            this.Modifier.Name = "Modifier";
            this.Modifier.Visible = false;
            // 
            // DISCCODE
            // 
            this.DISCCODE.HeaderText = "DISCCODE";
            this.DISCCODE.Name = "DISCCODE";
            this.DISCCODE.Visible = false;
            // 
            // Group
            // 
            this.Group.HeaderText = "Group";
            this.Group.Name = "Group";
            this.Group.Visible = false;
            // 
            // STS
            // 
            this.STS.HeaderText = "STS";
            this.STS.Name = "STS";
            this.STS.Visible = false;
            // 
            // COMPTYPE
            // 
            this.COMPTYPE.HeaderText = "COMPTYPE";
            this.COMPTYPE.Name = "COMPTYPE";
            this.COMPTYPE.Visible = false;
            // 
            // grdsubtotal
            // 
            this.grdsubtotal.AllowUserToAddRows = false;
            this.grdsubtotal.BackgroundColor = System.Drawing.Color.Cornsilk;
            this.grdsubtotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsubtotal.ColumnHeadersVisible = false;
            this.grdsubtotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Header,
            this.Value,
            this.IsManual});
            this.grdsubtotal.Location = new System.Drawing.Point(717, 138);
            this.grdsubtotal.Name = "grdsubtotal";
            this.grdsubtotal.RowHeadersWidth = 5;
            this.grdsubtotal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdsubtotal.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.grdsubtotal.RowTemplate.Height = 28;
            this.grdsubtotal.RowTemplate.ReadOnly = true;
            this.grdsubtotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsubtotal.Size = new System.Drawing.Size(192, 198);
            this.grdsubtotal.TabIndex = 3;
            this.grdsubtotal.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdsubtotal_CellPainting);
            // 
            // Header
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Header.DefaultCellStyle = dataGridViewCellStyle13;
            this.Header.HeaderText = "Header";
            this.Header.Name = "Header";
            this.Header.Width = 95;
            // 
            // Value
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value.DefaultCellStyle = dataGridViewCellStyle14;
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.Width = 85;
            // 
            // IsManual
            // 
            this.IsManual.HeaderText = "IsManual";
            this.IsManual.Name = "IsManual";
            this.IsManual.Visible = false;
            // 
            // LastTakeAway
            // 
            this.LastTakeAway.BackColor = System.Drawing.Color.Transparent;
            this.LastTakeAway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LastTakeAway.Controls.Add(this.btnclose);
            this.LastTakeAway.Controls.Add(this.btnsave);
            this.LastTakeAway.Location = new System.Drawing.Point(716, 467);
            this.LastTakeAway.Name = "LastTakeAway";
            this.LastTakeAway.Size = new System.Drawing.Size(193, 93);
            this.LastTakeAway.TabIndex = 4;
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnclose.FlatAppearance.BorderSize = 3;
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Red;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(0, 45);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(189, 43);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            this.btnclose.Enter += new System.EventHandler(this.btnclose_Enter);
            this.btnclose.Leave += new System.EventHandler(this.btnclose_Leave);
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.AliceBlue;
            this.btnsave.FlatAppearance.BorderSize = 3;
            this.btnsave.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnsave.Image = ((System.Drawing.Image)(resources.GetObject("btnsave.Image")));
            this.btnsave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnsave.Location = new System.Drawing.Point(0, 1);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(189, 43);
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "Save";
            this.btnsave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            this.btnsave.Paint += new System.Windows.Forms.PaintEventHandler(this.btnsave_Paint);
            this.btnsave.Enter += new System.EventHandler(this.btnsave_Enter);
            this.btnsave.Leave += new System.EventHandler(this.btnsave_Leave);
            // 
            // lbltaxstru
            // 
            this.lbltaxstru.AutoSize = true;
            this.lbltaxstru.Location = new System.Drawing.Point(156, 637);
            this.lbltaxstru.Name = "lbltaxstru";
            this.lbltaxstru.Size = new System.Drawing.Size(0, 14);
            this.lbltaxstru.TabIndex = 6;
            // 
            // lblsubItem
            // 
            this.lblsubItem.AutoSize = true;
            this.lblsubItem.Location = new System.Drawing.Point(280, 673);
            this.lblsubItem.Name = "lblsubItem";
            this.lblsubItem.Size = new System.Drawing.Size(0, 14);
            this.lblsubItem.TabIndex = 8;
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.White;
            this.txtReason.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReason.ForeColor = System.Drawing.Color.Black;
            this.txtReason.Location = new System.Drawing.Point(62, 565);
            this.txtReason.MaxLength = 50;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(270, 23);
            this.txtReason.TabIndex = 57;
            this.txtReason.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReason.Enter += new System.EventHandler(this.txtReason_Enter);
            this.txtReason.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReason_KeyDown);
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.ForeColor = System.Drawing.Color.Black;
            this.lblReason.Location = new System.Drawing.Point(4, 567);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(53, 19);
            this.lblReason.TabIndex = 58;
            this.lblReason.Text = "Reason";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGrandtotal
            // 
            this.lblGrandtotal.BackColor = System.Drawing.Color.Transparent;
            this.lblGrandtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandtotal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblGrandtotal.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandtotal.ForeColor = System.Drawing.Color.Black;
            this.lblGrandtotal.Location = new System.Drawing.Point(775, 343);
            this.lblGrandtotal.Name = "lblGrandtotal";
            this.lblGrandtotal.Size = new System.Drawing.Size(133, 22);
            this.lblGrandtotal.TabIndex = 60;
            this.lblGrandtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label36.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(715, 344);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(58, 18);
            this.label36.TabIndex = 59;
            this.label36.Text = "Total";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHDCode
            // 
            this.pnlHDCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlHDCode.Controls.Add(this.txtSN);
            this.pnlHDCode.Controls.Add(this.label4);
            this.pnlHDCode.Controls.Add(this.txthdamount);
            this.pnlHDCode.Controls.Add(this.label61);
            this.pnlHDCode.Controls.Add(this.btnhditemhelp);
            this.pnlHDCode.Controls.Add(this.btnhdadd);
            this.pnlHDCode.Controls.Add(this.txthdremark);
            this.pnlHDCode.Controls.Add(this.label55);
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
            this.pnlHDCode.Location = new System.Drawing.Point(3, 84);
            this.pnlHDCode.Name = "pnlHDCode";
            this.pnlHDCode.Size = new System.Drawing.Size(906, 47);
            this.pnlHDCode.TabIndex = 61;
            // 
            // txtSN
            // 
            this.txtSN.BackColor = System.Drawing.Color.White;
            this.txtSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSN.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSN.ForeColor = System.Drawing.Color.Black;
            this.txtSN.Location = new System.Drawing.Point(4, 19);
            this.txtSN.MaxLength = 20;
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(33, 25);
            this.txtSN.TabIndex = 44;
            this.txtSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSN_KeyPress);
            this.txtSN.Leave += new System.EventHandler(this.txtSN_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 42;
            this.label4.Text = "S No.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txthdamount
            // 
            this.txthdamount.BackColor = System.Drawing.Color.White;
            this.txthdamount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdamount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdamount.ForeColor = System.Drawing.Color.Black;
            this.txthdamount.Location = new System.Drawing.Point(578, 20);
            this.txthdamount.MaxLength = 12;
            this.txthdamount.Name = "txthdamount";
            this.txthdamount.Size = new System.Drawing.Size(82, 23);
            this.txthdamount.TabIndex = 41;
            this.txthdamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdamount.Enter += new System.EventHandler(this.txthdamount_Enter);
            this.txthdamount.Leave += new System.EventHandler(this.txthdamount_Leave);
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(579, 3);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(79, 15);
            this.label61.TabIndex = 40;
            this.label61.Text = "AMOUNT";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnhditemhelp
            // 
            this.btnhditemhelp.BackColor = System.Drawing.Color.White;
            this.btnhditemhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhditemhelp.ForeColor = System.Drawing.Color.Black;
            this.btnhditemhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnhditemhelp.Image")));
            this.btnhditemhelp.Location = new System.Drawing.Point(112, 19);
            this.btnhditemhelp.Name = "btnhditemhelp";
            this.btnhditemhelp.Size = new System.Drawing.Size(28, 24);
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
            this.btnhdadd.Location = new System.Drawing.Point(835, 16);
            this.btnhdadd.Name = "btnhdadd";
            this.btnhdadd.Size = new System.Drawing.Size(67, 29);
            this.btnhdadd.TabIndex = 33;
            this.btnhdadd.UseVisualStyleBackColor = false;
            this.btnhdadd.Click += new System.EventHandler(this.btnhdadd_Click);
            // 
            // txthdremark
            // 
            this.txthdremark.BackColor = System.Drawing.Color.White;
            this.txthdremark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdremark.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdremark.ForeColor = System.Drawing.Color.Black;
            this.txthdremark.Location = new System.Drawing.Point(664, 20);
            this.txthdremark.MaxLength = 50;
            this.txthdremark.Name = "txthdremark";
            this.txthdremark.Size = new System.Drawing.Size(169, 23);
            this.txthdremark.TabIndex = 32;
            this.txthdremark.Enter += new System.EventHandler(this.txthdremark_Enter);
            this.txthdremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthdremark_KeyDown);
            this.txthdremark.Leave += new System.EventHandler(this.txthdremark_Leave);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(664, 3);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(164, 15);
            this.label55.TabIndex = 31;
            this.label55.Text = "REMARK";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vScrollBar7
            // 
            this.vScrollBar7.Location = new System.Drawing.Point(556, 19);
            this.vScrollBar7.Minimum = 1;
            this.vScrollBar7.Name = "vScrollBar7";
            this.vScrollBar7.Size = new System.Drawing.Size(17, 21);
            this.vScrollBar7.TabIndex = 28;
            this.vScrollBar7.Value = 1;
            this.vScrollBar7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar7_Scroll);
            // 
            // txthdqty
            // 
            this.txthdqty.BackColor = System.Drawing.Color.White;
            this.txthdqty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdqty.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdqty.ForeColor = System.Drawing.Color.Black;
            this.txthdqty.Location = new System.Drawing.Point(515, 20);
            this.txthdqty.MaxLength = 8;
            this.txthdqty.Name = "txthdqty";
            this.txthdqty.Size = new System.Drawing.Size(39, 23);
            this.txthdqty.TabIndex = 7;
            this.txthdqty.Text = "1";
            this.txthdqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdqty.TextChanged += new System.EventHandler(this.txthdqty_TextChanged);
            this.txthdqty.Enter += new System.EventHandler(this.txthdqty_Enter);
            this.txthdqty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthdqty_KeyDown);
            this.txthdqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthdqty_KeyPress);
            this.txthdqty.Leave += new System.EventHandler(this.txthdqty_Leave);
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(517, 3);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(36, 15);
            this.label57.TabIndex = 6;
            this.label57.Text = "QTY";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txthdrate
            // 
            this.txthdrate.BackColor = System.Drawing.Color.White;
            this.txthdrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txthdrate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txthdrate.ForeColor = System.Drawing.Color.Black;
            this.txthdrate.Location = new System.Drawing.Point(438, 20);
            this.txthdrate.MaxLength = 8;
            this.txthdrate.Name = "txthdrate";
            this.txthdrate.Size = new System.Drawing.Size(72, 23);
            this.txthdrate.TabIndex = 5;
            this.txthdrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txthdrate.TextChanged += new System.EventHandler(this.txthdrate_TextChanged);
            this.txthdrate.Enter += new System.EventHandler(this.txthdrate_Enter);
            this.txthdrate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthdrate_KeyDown);
            this.txthdrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthdrate_KeyPress);
            this.txthdrate.Leave += new System.EventHandler(this.txthdrate_Leave);
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(439, 3);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(70, 18);
            this.label58.TabIndex = 4;
            this.label58.Text = "RATE";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtnamehd
            // 
            this.txtnamehd.BackColor = System.Drawing.Color.White;
            this.txtnamehd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnamehd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnamehd.ForeColor = System.Drawing.Color.Black;
            this.txtnamehd.Location = new System.Drawing.Point(142, 20);
            this.txtnamehd.MaxLength = 40;
            this.txtnamehd.Name = "txtnamehd";
            this.txtnamehd.Size = new System.Drawing.Size(292, 23);
            this.txtnamehd.TabIndex = 3;
            this.txtnamehd.Enter += new System.EventHandler(this.txtnamehd_Enter);
            this.txtnamehd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnamehd_KeyDown);
            this.txtnamehd.Leave += new System.EventHandler(this.txtnamehd_Leave);
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(145, 3);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(288, 14);
            this.label59.TabIndex = 2;
            this.label59.Text = "ITEM NAME";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtcodehd
            // 
            this.txtcodehd.BackColor = System.Drawing.Color.White;
            this.txtcodehd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcodehd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcodehd.ForeColor = System.Drawing.Color.Black;
            this.txtcodehd.Location = new System.Drawing.Point(40, 20);
            this.txtcodehd.MaxLength = 20;
            this.txtcodehd.Name = "txtcodehd";
            this.txtcodehd.Size = new System.Drawing.Size(71, 23);
            this.txtcodehd.TabIndex = 1;
            this.txtcodehd.TextChanged += new System.EventHandler(this.txtcodehd_TextChanged);
            this.txtcodehd.Enter += new System.EventHandler(this.txtcodehd_Enter);
            this.txtcodehd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcodehd_KeyDown);
            this.txtcodehd.Leave += new System.EventHandler(this.txtcodehd_Leave);
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(41, 3);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(66, 15);
            this.label60.TabIndex = 0;
            this.label60.Text = "ITEM ID";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblpos
            // 
            this.lblpos.BackColor = System.Drawing.Color.Blue;
            this.lblpos.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpos.ForeColor = System.Drawing.Color.White;
            this.lblpos.Location = new System.Drawing.Point(2, 2);
            this.lblpos.Name = "lblpos";
            this.lblpos.Size = new System.Drawing.Size(909, 21);
            this.lblpos.TabIndex = 63;
            this.lblpos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnadditem
            // 
            this.btnadditem.BackColor = System.Drawing.Color.LimeGreen;
            this.btnadditem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadditem.ForeColor = System.Drawing.Color.Black;
            this.btnadditem.Location = new System.Drawing.Point(514, 565);
            this.btnadditem.Name = "btnadditem";
            this.btnadditem.Size = new System.Drawing.Size(97, 35);
            this.btnadditem.TabIndex = 67;
            this.btnadditem.Text = "&Add Item";
            this.btnadditem.UseVisualStyleBackColor = false;
            this.btnadditem.Click += new System.EventHandler(this.btnadditem_Click);
            // 
            // btndeleteitem
            // 
            this.btndeleteitem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(77)))), ((int)(((byte)(52)))));
            this.btndeleteitem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndeleteitem.ForeColor = System.Drawing.Color.Black;
            this.btndeleteitem.Location = new System.Drawing.Point(615, 565);
            this.btndeleteitem.Name = "btndeleteitem";
            this.btndeleteitem.Size = new System.Drawing.Size(97, 35);
            this.btndeleteitem.TabIndex = 68;
            this.btndeleteitem.Text = "&Delete Item";
            this.btndeleteitem.UseVisualStyleBackColor = false;
            this.btndeleteitem.Click += new System.EventHandler(this.btndeleteitem_Click);
            // 
            // btnselectitem
            // 
            this.btnselectitem.BackColor = System.Drawing.Color.SandyBrown;
            this.btnselectitem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnselectitem.ForeColor = System.Drawing.Color.Black;
            this.btnselectitem.Location = new System.Drawing.Point(415, 564);
            this.btnselectitem.Name = "btnselectitem";
            this.btnselectitem.Size = new System.Drawing.Size(97, 35);
            this.btnselectitem.TabIndex = 66;
            this.btnselectitem.Text = "&Select Item";
            this.btnselectitem.UseVisualStyleBackColor = false;
            this.btnselectitem.Click += new System.EventHandler(this.btnselectitem_Click);
            // 
            // frmNCbillmodification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 615);
            this.Controls.Add(this.btnadditem);
            this.Controls.Add(this.btndeleteitem);
            this.Controls.Add(this.btnselectitem);
            this.Controls.Add(this.lblpos);
            this.Controls.Add(this.pnlHDCode);
            this.Controls.Add(this.lblGrandtotal);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblsubItem);
            this.Controls.Add(this.lbltaxstru);
            this.Controls.Add(this.LastTakeAway);
            this.Controls.Add(this.grdsubtotal);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.PanelRetail);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmNCbillmodification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NC Bill Modify";
            this.Activated += new System.EventHandler(this.frmNCbillmodification_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNCbillmodification_FormClosed);
            this.Load += new System.EventHandler(this.frmNCbillmodification_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmNCbillmodification_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNCbillmodification_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmNCbillmodification_KeyPress);
            this.PanelRetail.ResumeLayout(false);
            this.PanelRetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsubtotal)).EndInit();
            this.LastTakeAway.ResumeLayout(false);
            this.pnlHDCode.ResumeLayout(false);
            this.pnlHDCode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
