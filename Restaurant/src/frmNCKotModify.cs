/*
 * Lets a user reopen an unbilled order for a chosen outlet and table, edit its lines, and save the
 * changed order back through a stored procedure before reprinting it. The order's status is the
 * one held in OrderSts. The outlet, table and KOT-number combo boxes drive loading: entering the
 * table box lists tables that have open orders, choosing a table lists its order numbers, and
 * choosing a number fills the grid through FillOrdersOrderModify. Lines are added, replaced or
 * deleted through the entry row, filldatainGrid and txtSN_Leave, and line changes end in showData,
 * which recomputes amounts and per-tax totals into the shared m_strTax array and dttaxes. The Load
 * handler has to run before any grid work, because it sizes m_strTax from the active tax codes and
 * reads the configuration flags that saving checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Restaurant
{
    public class frmNCKotModify : Form
    {
        /// <summary>
        /// Per-tax summary rows (code, name, taxable, tax, type) built from m_strTax; showData
        /// replaces it with a fresh table on every call instead of appending to it.
        /// </summary>
        private DataTable dttaxes;
        /// <summary>
        /// Static, so it is shared by every open instance of this form. Row k holds one active tax
        /// code: [0] name, [1] running tax amount, [2] running taxable amount, [3] tax type, [4]
        /// ID, [5] IS_Manual. Load sizes and fills it, and showData resets [1] and [2] to "0"
        /// before adding to them.
        /// </summary>
        public static string[,] m_strTax;
       
        /// <summary>
        /// Status of the orders this form lists and modifies: 'Q' NC orders here, 'O' open orders
        /// in frmKotModify.
        /// </summary>
        protected string OrderSts = "Q";
        bool bolmodprint = false;
        /// <summary>
        /// Set by the Delete Item button so that the next txtSN_Leave removes the row with that
        /// serial instead of loading it for editing; it is cleared once a row has been removed.
        /// </summary>
        bool bolitemdelete = false;
        bool DiscReason = false;
        bool billsettlement = false;
        /// <summary>
        /// Number of active tax codes counted in Load; it bounds every loop over m_strTax, so it
        /// must equal the array's first dimension.
        /// </summary>
        int taxcount = 0;
        /// <summary>
        /// The item fields from here down are filled by fillitemdetailhd for the item in the entry
        /// row and read when that item is added. isopenitem decides whether Enter in the code box
        /// unlocks the name and rate boxes.
        /// </summary>
        bool isopenitem = false;
        /// <summary>
        /// Item_Combo value of the current item. filldatainGrid turns "" or "N" into "I" and treats
        /// "C" as a combo that may expand into child rows.
        /// </summary>
        string strItemTyp = "";
        /// <summary>
        /// When true, txthdqty_KeyPress refuses a second decimal point in the quantity.
        /// </summary>
        bool decimalqty = false;
        bool discallow = false;
        /// <summary>
        /// Tax structure ID of the current item; it is passed to filldatainGrid and stored in the
        /// hidden Taxstru column (cell 7).
        /// </summary>
        string strtaxtemplate = "";
        /// <summary>
        /// Group ID of the current item's category, stored in the hidden itmGrp column (cell 14).
        /// </summary>
        string itemgroup = "";
        /// <summary>
        /// Loaded from the POS_Config columns STW_MAN and CVR_MAN; when set, saving requires a
        /// steward or a cover count respectively.
        /// </summary>
        bool stwmandatory = false;
        bool cvrmandatory = false;
        /// <summary>
        /// Background colours that EnterEvent and LeaveEvent swap in to highlight the focused
        /// input.
        /// </summary>
        Color NormalColor = Color.White;
        Color FocusColor = Color.FromArgb(250, 249, 212);
        private System.ComponentModel.IContainer components = null;

        #region UI Effect
        /// <summary>
        /// Shared Enter handler that highlights a TextBox or ComboBox; a sender of any other type
        /// is ignored.
        /// </summary>
        private void EnterEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                (sender as TextBox).BackColor = FocusColor;
            else if (sender is ComboBox)
                (sender as ComboBox).BackColor = FocusColor;
        }
        /// <summary>
        /// Mirror of EnterEvent that restores the normal background; the constructor attaches both
        /// handlers to the same controls.
        /// </summary>
        private void LeaveEvent(object sender, EventArgs e)
        {
            if (sender is TextBox)
                (sender as TextBox).BackColor = NormalColor;
            else if (sender is ComboBox)
                (sender as ComboBox).BackColor = NormalColor;
        }
        #endregion UI Effect
        #region UI Class

        private Panel panelHD;
        private Panel pnlHDCode;
        private TextBox txthdamount;
        private Label label61;
        private Button btnhditemhelp;
        private Button btnhdadd;
        private TextBox txthdremark;
        private Label label55;
        private VScrollBar vScrollBar7;
        private TextBox txthdqty;
        private Label label57;
        private TextBox txthdrate;
        private Label label58;
        private TextBox txtnamehd;
        private Label label59;
        private TextBox txtcodehd;
        private Label label60;
        private Button btngsthelpHD;
        private TextBox txtPhone;
        private Label label27;
        /// <summary>
        /// The code addresses cells by index, so the column order is fixed: 0 SN, 1 KOT No, 2 item
        /// ID, 3 name, 4 rate, 5 qty, 6 amount, 7 tax structure, 8 remark, 9 actual rate, 10
        /// discount percent, 11 discount amount, 12 discount code, 13 discount allowed, 14 group,
        /// 15 comp type, 16-19 per-type tax amounts, 20 main item, 21 item type, 22 STS.
        /// </summary>
        public DataGridView grd;
        private Label label5;
        private Label lblSubtotal;
        private Label label7;
        private Label lblDiscount;
        private Label label9;
        private Label lblTaxes;
        private Label label11;
        private TextBox txtkotremark;
        private Button btnprintkot;
        private Button btnswitchposHD;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox txtcover;
        private ComboBox cbosteward;
        protected ComboBox cbotable;
        private Label label12;
        private Button btnselectitem;
        private Button btndeleteitem;
        protected Label lblposName;
        private Label lblamt;
        private Label label8;
        private Button btnclear;
        private Label label6;
        private TextBox txtSN;
        private Button btnadditem;
        private ComboBox cboKotNo;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private DataGridViewTextBoxColumn SN;
        private DataGridViewTextBoxColumn OrderNo;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Nam;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Amt;
        private DataGridViewTextBoxColumn Taxstru;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewTextBoxColumn ActRate;
        private DataGridViewTextBoxColumn Disc;
        private DataGridViewTextBoxColumn DiscAmt;
        private DataGridViewTextBoxColumn DiscCode;
        private DataGridViewTextBoxColumn Disc_Allow;
        private DataGridViewTextBoxColumn itmGrp;
        private DataGridViewTextBoxColumn Comp_Type;
        private DataGridViewTextBoxColumn Tax1;
        private DataGridViewTextBoxColumn Tax2;
        private DataGridViewTextBoxColumn Tax3;
        private DataGridViewTextBoxColumn Tax4;
        private DataGridViewTextBoxColumn MainItem;
        private DataGridViewTextBoxColumn ItemType;
        private DataGridViewTextBoxColumn STS;
        protected ComboBox cbooutlet;
        private Label label10;
        #endregion UI Class
        #region Constructor

        /// <summary>
        /// Hooks the highlight handlers onto the header and entry inputs; cbooutlet,
        /// dateTimePicker1 and txtSN get none. InitializeComponent has to run first so that these
        /// controls exist.
        /// </summary>
        public frmNCKotModify()
        {
            InitializeComponent();
            cbotable.Enter += new EventHandler(EnterEvent);
            cbosteward.Enter += new EventHandler(EnterEvent);

            cbotable.Leave += new EventHandler(LeaveEvent);
            cbosteward.Leave += new EventHandler(LeaveEvent);

            txtcodehd.Enter += new EventHandler(EnterEvent); txtcodehd.Leave += new EventHandler(LeaveEvent);
            txthdqty.Enter += new EventHandler(EnterEvent);
            txthdqty.Leave += new EventHandler(LeaveEvent);
            txtcover.Enter += new EventHandler(EnterEvent);
            txtcover.Leave += new EventHandler(LeaveEvent);
            cboKotNo.Enter += new EventHandler(EnterEvent);
            cboKotNo.Leave += new EventHandler(LeaveEvent);
            txtPhone.Enter += new EventHandler(EnterEvent);
            txtPhone.Leave += new EventHandler(LeaveEvent);
            txtnamehd.Enter += new EventHandler(EnterEvent);
            txtnamehd.Leave += new EventHandler(LeaveEvent);
            txthdrate.Enter += new EventHandler(EnterEvent);
            txthdrate.Leave += new EventHandler(LeaveEvent);
            txthdremark.Enter += new EventHandler(EnterEvent);
            txthdremark.Leave += new EventHandler(LeaveEvent);
            txtkotremark.Enter += new EventHandler(EnterEvent);
            txtkotremark.Leave += new EventHandler(LeaveEvent);
        }
        #endregion Constructor
        #region Function
        /// <summary>
        /// Refills the table list with the distinct tables that have an unbilled order (BILL_NO
        /// null or empty) in status OrderSts for the selected outlet. It does nothing while no
        /// outlet is chosen, which keeps SelectedValue from being read before then.
        /// </summary>
        protected void bindtable()
        {
            if (cbooutlet.Text != "")
            {
                cbotable.Items.Clear();
                SqlCommand objSqlCommand = new SqlCommand();

                // This is an exact DateTime comparison. Load sets the picker to the system date,
                // so the live table is read until the user picks another date; after that the
                // history table is read instead.
                if (dateTimePicker1.Value == @global.objmain.Get_SYSDATE())
                    objSqlCommand.CommandText = "Select distinct tbl from POS_Order_Trn where STS=@sts and (BILL_NO IS NULL OR BILL_NO='') AND  POSID='" + cbooutlet.SelectedValue.ToString() + "'  order by tbl";
                else
                    objSqlCommand.CommandText = "Select distinct tbl from POS_Order_Trn_His where  STS=@sts and (BILL_NO IS NULL OR BILL_NO='') AND POSID='" + cbooutlet.SelectedValue.ToString() + "'  order by tbl";
                // The status goes in as a parameter, while the outlet ID is spliced into the SQL
                // text.
                objSqlCommand.Parameters.AddWithValue("@sts", OrderSts);
                objSqlCommand.Connection = @global.conn;
                SqlDataReader objSqlDataReader = objSqlCommand.ExecuteReader();
                while (objSqlDataReader.Read())
                {
                    cbotable.Items.Add(objSqlDataReader[0].ToString());
                }
                objSqlDataReader.Dispose();
                objSqlCommand.Dispose();
                // Leaves nothing selected, so the user must pick a table, and that pick fires
                // cbotable_SelectedIndexChanged.
                cbotable.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Binds the steward combo to active employees whose designation is Server, showing Name
        /// and storing Userid. It also adds the same names as suggest-style autocomplete entries.
        /// </summary>
        private void bindsteward()
        {
            AutoCompleteStringCollection AutoCollection = new AutoCompleteStringCollection();

            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter("Select Userid,Name from POS_Emp_Mst where DESG='Server' and status='A'", @global.conn);
            DataTable dt = new DataTable();
            objSqlDataAdapter.Fill(dt);
            cbosteward.DataSource = dt;
            cbosteward.DisplayMember = "Name";
            cbosteward.ValueMember = "Userid";
            cbosteward.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbosteward.AutoCompleteSource = AutoCompleteSource.CustomSource;
            foreach (DataRow dr in dt.Rows)
            {
                AutoCollection.Add(dr["Name"].ToString());
            } cbosteward.AutoCompleteCustomSource = AutoCollection;

            // Clears the first-row selection that binding the DataSource makes on its own.
            cbosteward.SelectedIndex = -1;

        }

        #endregion

        /// <summary>
        /// Paints each Button that is a direct child of the form with a vertical gradient between
        /// the configured button colours, sized from btnprintkot. The buttons inside panelHD and
        /// pnlHDCode are not in the form's own Controls list, so they keep their look. The Close
        /// button gets a red gradient instead. Each button Leave handler calls this to undo
        /// ColorButtonfocus.
        /// </summary>
        private void ColorButton()
        {
            Bitmap objBitmap = new Bitmap(btnprintkot.Width, btnprintkot.Height);

            using (Graphics gfx = Graphics.FromImage(objBitmap))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, objBitmap.Width, objBitmap.Height), @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
            {
                gfx.FillRectangle(brush, new Rectangle(0, 0, objBitmap.Width, objBitmap.Height));
            }
            foreach (Button objButton in Controls.OfType<Button>())
            {
                if (objButton.Name != "btnswitchposHD")
                {
                    objButton.BackgroundImage = objBitmap;
                    objButton.ForeColor = @global.objmain.Get_btnForecolor();
                }
            }

            // A second bitmap of the same size holds the red gradient reserved for btnswitchposHD,
            // which the loop above skips by name.
            Bitmap objBitmap1 = new Bitmap(btnprintkot.Width, btnprintkot.Height);

            using (Graphics gfx = Graphics.FromImage(objBitmap1))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, objBitmap1.Width, objBitmap1.Height), Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
            {
                gfx.FillRectangle(brush, new Rectangle(0, 0, objBitmap1.Width, objBitmap1.Height));
            }
            btnswitchposHD.BackgroundImage = objBitmap1;
            btnswitchposHD.ForeColor = Color.White;
        }

        /// <summary>
        /// Sizes m_strTax with a count query, then fills it from a second query over the same
        /// active tax codes. It then reads the configuration flags and binds the steward and outlet
        /// lists. It must finish before any grid work.
        /// </summary>
        private void frmNCKotModify_Load(object sender, System.EventArgs e)
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "Select count(*) from POS_TAXCODE where status='A'";
            objSqlCommand.Connection = @global.conn;
            SqlDataReader objSqlDataReader = objSqlCommand.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                // With no active rows in POS_TAXCODE the count is 0, m_strTax has no rows, and
                // showData records no per-tax totals.
                taxcount = Convert.ToInt32(objSqlDataReader[0].ToString());
            }
            objSqlDataReader.Dispose();
            objSqlCommand.Dispose();

            // Six slots per tax: name, tax, taxable, type, ID and manual flag. Slots 1 and 2 are
            // left null here; showData sets them to "0" before use.
            m_strTax = new string[taxcount, 6];

            objSqlCommand.CommandText = "Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'";
            objSqlCommand.Connection = @global.conn;
            int k = 0;
            objSqlDataReader = objSqlCommand.ExecuteReader();
            while (objSqlDataReader.Read())
            {
                m_strTax[k, 0] = objSqlDataReader[0].ToString();
                m_strTax[k, 3] = objSqlDataReader[1].ToString();
                m_strTax[k, 4] = objSqlDataReader[2].ToString();
                m_strTax[k, 5] = objSqlDataReader[3].ToString();
                k++;
            }
            objSqlDataReader.Dispose();
            objSqlCommand.Dispose();
            bindsteward();



            // Only the first POS_Config row is read. FO_Link and Activate_Inventory are applied
            // only when they are not empty, while the other four flags are converted directly.
            objSqlCommand.CommandText = "Select Bill_Settlement,STW_MAN,CVR_MAN,Add_Qty,DISCOUNT_REASON,Loyality_Active,FO_Link,Activate_Inventory,Add_Rate from POS_Config";
            objSqlCommand.Connection = @global.conn;
            objSqlDataReader = objSqlCommand.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                if (objSqlDataReader["FO_Link"].ToString() != "")
                    @global.bolfolink = Convert.ToBoolean(objSqlDataReader["FO_Link"]);

                DiscReason = Convert.ToBoolean(objSqlDataReader["DISCOUNT_REASON"]);
                billsettlement = Convert.ToBoolean(objSqlDataReader["Bill_Settlement"]);
                stwmandatory = Convert.ToBoolean(objSqlDataReader["STW_MAN"]);
                cvrmandatory = Convert.ToBoolean(objSqlDataReader["CVR_MAN"]);
                if (objSqlDataReader["Activate_Inventory"].ToString() != "")
                    @global.boldirectinv = Convert.ToBoolean(objSqlDataReader["Activate_Inventory"]);

            }
            objSqlDataReader.Dispose();
            objSqlCommand.Dispose();

            ColorButton();
            // Active outlets of pos_typ 0. Their ID becomes the value used in every outlet filter
            // on this form.
            DataSet objData = @global.GetDataset("select * from POS_POS_MST where pos_typ=0 and Status='A'", "tbl");
            cbooutlet.DisplayMember = "POS_DESC";
            cbooutlet.ValueMember = "ID";
            cbooutlet.DataSource = objData.Tables[0];
            // No outlet is preselected, so loading tables waits until the user chooses one.
            cbooutlet.SelectedIndex = -1;
            dateTimePicker1.Value = @global.objmain.Get_SYSDATE();
            lblposName.Text = "NC KOT Modify";
        }

        private void btnswitchposHD_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks up the code in the entry box as an item ID, a short code or a barcode, with a rate
        /// row for the chosen outlet. It writes the item's ID, name and two-decimal rate back into
        /// the entry row and caches the combo type, tax structure and flags for filldatainGrid.
        /// When several rows match, the last one wins.
        /// </summary>
        private void fillitemdetailhd()
        {
            if (txtcodehd.Text != "")
            {
                string strcatid = "";
                SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter("Select * from POS_Item_Mst a,POS_Item_Rate b where a.ID=b.ID and (a.ID =@code or a.Item_SCode=@code or a.Item_BarCode=@code) and b.POSID =@pos", @global.conn);
                objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@code", txtcodehd.Text);
                objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@pos", cbooutlet.SelectedValue.ToString());
                DataSet objData = new DataSet();
                objSqlDataAdapter.Fill(objData);

                foreach (DataRow objDataRow in objData.Tables[0].Rows)
                {
                    txtcodehd.Text = objDataRow["ID"].ToString();
                    txtnamehd.Text = objDataRow["Item_Desc"].ToString();
                    txthdrate.Text = Convert.ToDouble(objDataRow["Item_Rate"]).ToString("0.00");
                    strItemTyp = objDataRow["Item_Combo"].ToString();
                    strtaxtemplate = objDataRow["TAXID"].ToString();
                    // These three flags change only when their column has a value; an empty column
                    // leaves the value from the item looked up before.
                    if (objDataRow["Item_Disc"].ToString() != "")
                        discallow = Convert.ToBoolean(objDataRow["Item_Disc"]);
                    if (objDataRow["IS_decimal"].ToString() != "")
                        decimalqty = Convert.ToBoolean(objDataRow["IS_decimal"]);
                    if (objDataRow["ITEM_OPEN"].ToString() != "")
                        isopenitem = Convert.ToBoolean(objDataRow["ITEM_OPEN"]);
                    strcatid = objDataRow["CATID"].ToString();
                }
                // An empty category means that no row matched, or that the row has no category.
                // The entry boxes are then cleared and the item is rejected.
                if (strcatid == "")
                {
                    txtcodehd.Text = "";
                    txtnamehd.Text = "";
                    txthdrate.Text = "";
                    MessageBox.Show("Item Not Active", "Item");
                }
                else
                {
                    // The category's GrpID becomes itemgroup, which is stored with the line in the
                    // grid.
                    SqlCommand objSqlCommand = new SqlCommand();
                    objSqlCommand.CommandText = "select * from POS_CAT_MST where ID=@id";
                    objSqlCommand.Parameters.AddWithValue("@id", strcatid);
                    objSqlCommand.Connection = @global.conn;
                    SqlDataReader objSqlDataReader = objSqlCommand.ExecuteReader();
                    if (objSqlDataReader.Read())
                    {
                        itemgroup = objSqlDataReader["GrpID"].ToString();
                    }
                    objSqlDataReader.Dispose();
                    objSqlCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the multi-column item picker over active items with an active rate for the chosen
        /// outlet, showing ID, name and rate at the given widths. A non-empty pick is looked up at
        /// once so that the entry row is filled.
        /// </summary>
        private void btnhditemhelp_Click(object sender, EventArgs e)
        {
            ArrayList aHd = new ArrayList();
            aHd.Add("a.ID");
            aHd.Add("a.ITEM_DESC");
            aHd.Add("b.ITEM_Rate");
            ArrayList aDHd = new ArrayList();
            aDHd.Add("Item ID");
            aDHd.Add("Item Name");
            aDHd.Add("Item Rate");
            ArrayList aWHd = new ArrayList();
            aWHd.Add((100));
            aWHd.Add((270));
            aWHd.Add((100));
            // The select list in this SQL is only the character with code 1; the column names go
            // to the picker separately in aHd.
            string strSql = "select " + Convert.ToChar(1) + "  from POS_Item_Mst a, POS_Item_Rate b where a.ID =b.ID  and b.POSID ='" + cbooutlet.SelectedValue.ToString() + "' and a.Status=1 and b.Status=1";
            txtcodehd.Text = @global.objmain.Help_MultiColumnItem(strSql, aHd, aDHd, "Item Help", 100, 300, aWHd);
            if (txtcodehd.Text != "")
            {
                fillitemdetailhd();
                txtcodehd.Focus();
            }


        }

        /// <summary>
        /// Esc (character 27) asks for confirmation before closing. KeyPreview is on, so this fires
        /// whichever control has focus.
        /// </summary>
        private void frmKotGenRest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    Close();
            }
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order. With KeyPreview on, this runs before
        /// the focused control's own KeyDown handler, which may then move focus again. If there is
        /// no next control, the null result throws and the empty catch swallows it.
        /// </summary>
        private void frmKotGenRest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    Control c1 = this.GetNextControl(this.ActiveControl, true);
                    c1.Focus();
                }
                catch
                {
                }
            }
        }
        #region Fill Data into Grid
        /// <summary>
        /// Adds a line to the grid, or replaces the line whose SN matches txtSN when that box has
        /// text, then recomputes totals through showData. Only ItemCode, ItemName, qty, rate,
        /// itemRemark, taxstru, discount, discallow and group are used. Errors are shown in a
        /// message box and written to the error log rather than thrown.
        /// </summary>
        public void filldatainGrid(string ItemCode, string ItemName, double qty, double rate, string itemRemark, string taxstru, string incExtra, string uom, string batchNo, string discount, string subitem, string discallow, string group)
        {
            try
            {
                int Ser = 1;
                bool bolvariant = false;
                SqlDataAdapter objSqlData = new SqlDataAdapter("select * from POS_Variant_Group where Item_Code=@code", @global.conn);
                objSqlData.SelectCommand.Parameters.AddWithValue("@code", ItemCode);
                DataSet objDs = new DataSet();
                objSqlData.Fill(objDs);
                if (objDs.Tables[0].Rows.Count > 0)
                    bolvariant = true;


                // Tax-inclusive pricing: when the item's tax structure has inclusive ('I')
                // components, the entered rate is turned into a net rate below.
                double taxfactor = 0;
                bool bolistaxincluded = false;
                double origrate = rate;
                double tottax = 0;
                DataSet objTax = @global.GetDataset("Select * from POS_TaxStruTrn where TaxStruID='" + taxstru + "' and calcType='I'", "tbl");
                foreach (DataRow objRow in objTax.Tables[0].Rows)
                {
                    taxfactor = taxfactor + Convert.ToDouble(objRow["Factor"]);
                    bolistaxincluded = true;
                }
                if (bolistaxincluded)
                {
                    // Example: a rate of 105 with factors that sum to 5 gives 105*100/105 =
                    // 100.00. The tax of each component is then rounded to two decimals and added
                    // into tottax.
                    rate = Convert.ToDouble((rate * 100 / (100 + taxfactor)).ToString("0.00"));
                    foreach (DataRow objRow in objTax.Tables[0].Rows)
                    {
                        tottax = tottax + Convert.ToDouble((rate * Convert.ToDouble(objRow["Factor"]) / 100).ToString("0.00"));
                    }
                    // The two rate terms cancel, so the result is origrate minus the rounded tax:
                    // 105 - 5.00 = 100.00 in the example. Because each component is rounded
                    // separately, this can differ by a cent from the first division.
                    rate = origrate - rate - tottax + rate;
                }
                // Plain items (combo flag empty or 'N') are stored as type 'I', which is one of
                // the types the save paths send.
                if (strItemTyp == "" || strItemTyp == "N")
                    strItemTyp = "I";
                // Edit mode, entered after Select Item filled txtSN. Each row with that SN that is
                // not a combo child ('D') is overwritten in cells 0-21; STS in cell 22 keeps its
                // value.
                if (txtSN.Text != "")
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue) == Convert.ToInt32(txtSN.Text) && grd.Rows[i].Cells[21].FormattedValue.ToString() != "D")
                        {
                            grd.Rows[i].Cells[0].Value = txtSN.Text;
                            grd.Rows[i].Cells[1].Value = cboKotNo.Text;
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
                    // Append mode: SN is the new row count, so serials stay 1..n while
                    // gridrearrage keeps them dense. The array has no STS value, so cell 22 of a
                    // new line stays empty.
                    string[] aValues = { (grd.Rows.Count + 1).ToString(), cboKotNo.Text, ItemCode, ItemName, rate.ToString(), qty.ToString(), (rate * qty).ToString("0.00"), taxstru, itemRemark, rate.ToString("0.00"), discount, Convert.ToString(0), "", discallow, group, "", "", "", "", "", "", strItemTyp };
                    grd.Rows.Add(aValues);
                    Ser = grd.Rows.Count;
                }
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    grd.Rows[i].Selected = false;
                }
                // Selects only the last row, which after an append is the new line.
                grd.Rows[(grd.Rows.Count - 1)].Selected = true;

                // A combo item with rows in POS_Combo_Item_Mst opens frmSelectOpenCombo, which
                // fills the global lists itemcodecombo, itemNamecombo and itemqtycombo. Each pick
                // becomes a zero-rate child row of type 'D', with the combo's code in MainItem
                // (cell 20) and its name prefixed with '**'.
                if (strItemTyp == "C")
                {
                    bool bolvariantcombo = false;
                    SqlDataAdapter objSqlData1 = new SqlDataAdapter("select * from POS_Combo_Item_Mst where combo_Code=@code ", @global.conn);
                    objSqlData1.SelectCommand.Parameters.AddWithValue("@code", ItemCode);
                    DataSet objDs1 = new DataSet();
                    objSqlData1.Fill(objDs1);
                    foreach (DataRow objDatarow in objDs1.Tables[0].Rows)
                    {
                        bolvariantcombo = true;
                        break;
                    }
                    if (bolvariantcombo)
                    {
                        @global.objmain.Set_TrnType("");
                        frmSelectOpenCombo frm = new frmSelectOpenCombo();
                        frm.ItemCode = ItemCode;
                        frm.ItemName = ItemName;
                        frm.ShowDialog();
                        for (int k = 0; k <= @global.itemcodecombo.Count - 1; k++)
                        {

                            // Child rows reuse Ser as their SN and get an empty KOT No, so
                            // gridrearrage never renumbers them.
                            string[] aValues1 = { Ser.ToString(), "", @global.itemcodecombo[k].ToString(), "**" + @global.itemNamecombo[k].ToString(), "0", @global.itemqtycombo[k].ToString(), 0.ToString("0.00"), taxstru, "", "0", "0", @global.itemqtycombo[k].ToString(), "", discallow, group, "", "", "", "", "", ItemCode, "D" };
                            grd.Rows.Add(aValues1);
                        }

                    }


                }
                bool m_NoOrder = false;
                showData();
            }
            catch (Exception eFill)
            {
                MessageBox.Show(eFill.Message.ToString(), "Error");
                @global.InsertErrorLog("FILL DATA", eFill.Message.ToString());
            }
        }
        #endregion Fill Data into Grid
        #region Show Data in Grid
        /// <summary>
        /// Recomputes each line amount and the header totals from the grid. For each row with an
        /// amount, it sets amount = rate × qty, adds that to the subtotal, adds amount × discount%
        /// / 100 to the discount, and gets the line tax from CalculateTax. Example: rate 100, qty 2
        /// and a 10 percent discount give an amount of 200.00 and a discount of 20.00.
        /// </summary>
        private void showData()
        {
            int i;
            double subtotal = 0;
            double totalexclusivestuff = 0;
            double totdiscount = 0;
            double totinclusivestuff = 0;
            double servicecharge = 0;
            SqlCommand objSqlCommand = new SqlCommand();
            ArrayList arrItemcode = new ArrayList();
            string strtax = "";
            bool bolfound = false;
            int noofitem = 0;
            // Resets the running tax and taxable amounts, so repeated calls do not add onto old
            // totals.
            for (int k = 0; k <= taxcount - 1; k++)
            {
                m_strTax[k, 1] = "0";
                m_strTax[k, 2] = "0";
            }
            for (i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows with an empty amount cell are skipped; this includes the variant rows that
                // FillOrdersOrderModify adds.
                if (grd.Rows[i].Cells[6].FormattedValue.ToString() != "")
                {
                    bolfound = false;
                    if (arrItemcode.Contains(grd.Rows[i].Cells[2].FormattedValue.ToString()))
                    {
                        bolfound = true;
                    }
                    if (!bolfound)
                    {
                        arrItemcode.Add(grd.Rows[i].Cells[2].FormattedValue.ToString());
                        noofitem = noofitem + 1;
                    }
                    // The amount is rebuilt from rate and quantity, so whatever a loader put in
                    // cell 6 is replaced here.
                    grd.Rows[i].Cells[6].Value = (Convert.ToDouble(grd.Rows[i].Cells[4].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString())).ToString("0.00");
                    totinclusivestuff += Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());
                    subtotal = subtotal + Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString());
                    totdiscount = totdiscount + Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) / 100;
                    totalexclusivestuff = totalexclusivestuff + Convert.ToDouble(grd.Rows[i].Cells[9].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString());
                    bolfound = false;
                    // The discount passed to CalculateTax is the line amount times the percentage,
                    // e.g. 200 × 10 / 100 = 20.
                    strtax = @global.objmain.CalculateTax(grd.Rows[i].Cells[7].FormattedValue.ToString(), grd.Rows[i].Cells[6].FormattedValue.ToString(), (Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString()) / 100).ToString(), null);
                    // The result is a list of entries separated by the character with code 2. Each
                    // entry splits on code 1 into a tax name, a tax amount and a taxable amount;
                    // the last two are added to slots 1 and 2 of the m_strTax row with that name.
                    String[] temp = strtax.Split((Convert.ToChar(2)));
                    for (int i1 = 0; i1 <= (temp.Length) - 1; i1++)
                    {
                        String[] temp1 = temp[i1].Split((Convert.ToChar(1)));
                        for (int j = 0; j <= taxcount - 1; j++)
                        {
                            if ((temp1[0]) != null)
                            {
                                if (temp1[0].ToString() == m_strTax[j, 0])
                                {
                                    m_strTax[j, 1] = (Convert.ToDouble(m_strTax[j, 1]) + Convert.ToDouble(temp1[1])).ToString("0.00");
                                    m_strTax[j, 2] = (Convert.ToDouble(m_strTax[j, 2]) + Convert.ToDouble(temp1[2])).ToString("0.00");
                                    // The tax type picks the hidden column: '0' goes to Tax1, '1'
                                    // to Tax2, '3' to Tax3 and any other type to Tax4. A later tax
                                    // of the same type overwrites the earlier one in that cell.
                                    if (m_strTax[j, 3] == "0")
                                    {
                                        grd.Rows[i].Cells[16].Value = Convert.ToDouble(temp1[1]);
                                    }
                                    else if (m_strTax[j, 3] == "1")
                                    {
                                        grd.Rows[i].Cells[17].Value = Convert.ToDouble(temp1[1]);
                                    }
                                    else if (m_strTax[j, 3] == "3")
                                    {
                                        grd.Rows[i].Cells[18].Value = Convert.ToDouble(temp1[1]);
                                    }
                                    else
                                    {
                                        grd.Rows[i].Cells[19].Value = Convert.ToDouble(temp1[1]);
                                    }
                                }
                            }
                        }

                    }

                }
                if (grd.Rows[i].Cells[10].FormattedValue.ToString() == "I")
                {
                    if (servicecharge == (subtotal - (servicecharge + totdiscount)))
                    {
                    }
                    else
                    {
                        servicecharge = servicecharge + (subtotal - (servicecharge + totdiscount));
                    }
                }

            }
            // A non-zero global packing tax structure adds its taxes to the totals. If any of its
            // rows has TaxOn 'Amount', CalculateTax gets a zero base and discount; otherwise it
            // gets the bill subtotal and discount.
            if (@global.packingtaxid != 0)
            {
                string bolchargable = "";

                DataSet objBillData = @global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + @global.packingtaxid.ToString() + "' ", "Tbl");
                foreach (DataRow objDataRow in objBillData.Tables[0].Rows)
                {
                    if (objDataRow["Taxon"].ToString() == "Amount")
                        bolchargable = "Y";
                }
                if (bolchargable == "Y")
                    strtax = @global.objmain.CalculateTax(@global.packingtaxid.ToString(), "0", "0", null);
                else
                    strtax = @global.objmain.CalculateTax(@global.packingtaxid.ToString(), subtotal.ToString(), totdiscount.ToString(), null);
                string[] temp = strtax.Split((Convert.ToChar(2)));
                for (int i1 = 0; i1 <= (temp.Length) - 1; i1++)
                {
                    String[] temp1 = temp[i1].Split((Convert.ToChar(1)));
                    for (int j = 0; j <= taxcount - 1; j++)
                    {
                        if ((temp1[0]) != null)
                        {
                            if (temp1[0].ToString() == m_strTax[j, 0])
                            {
                                m_strTax[j, 1] = (Convert.ToDouble(m_strTax[j, 1]) + Convert.ToDouble(temp1[1])).ToString("0.00");
                                m_strTax[j, 2] = (Convert.ToDouble(m_strTax[j, 2]) + Convert.ToDouble(temp1[2])).ToString("0.00");
                            }
                        }
                    }

                }
            }

            // The global delivery tax structure gets the same treatment as packing, adding into
            // the same m_strTax totals.
            if (@global.deliverytaxid != 0)
            {
                string bolchargable = "";

                DataSet objBillData = @global.GetDataset("select TaxOn from POS_TAXSTRUTRN where TAXSTRUID='" + @global.deliverytaxid.ToString() + "' ", "Tbl");
                foreach (DataRow objDataRow in objBillData.Tables[0].Rows)
                {
                    if (objDataRow["Taxon"].ToString() == "Amount")
                        bolchargable = "Y";
                }
                if (bolchargable == "Y")
                    strtax = @global.objmain.CalculateTax(@global.deliverytaxid.ToString(), "0", "0", null);
                else
                    strtax = @global.objmain.CalculateTax(@global.deliverytaxid.ToString(), subtotal.ToString(), totdiscount.ToString(), null);
                string[] temp = strtax.Split((Convert.ToChar(2)));
                for (int i1 = 0; i1 <= (temp.Length) - 1; i1++)
                {
                    String[] temp1 = temp[i1].Split((Convert.ToChar(1)));
                    for (int j = 0; j <= taxcount - 1; j++)
                    {
                        if ((temp1[0]) != null)
                        {
                            if (temp1[0].ToString() == m_strTax[j, 0])
                            {
                                m_strTax[j, 1] = (Convert.ToDouble(m_strTax[j, 1]) + Convert.ToDouble(temp1[1])).ToString("0.00");
                                m_strTax[j, 2] = (Convert.ToDouble(m_strTax[j, 2]) + Convert.ToDouble(temp1[2])).ToString("0.00");
                            }
                        }
                    }

                }
            }

            lblSubtotal.Text = subtotal.ToString("0.00");
            lblDiscount.Text = totdiscount.ToString("0.00");
            double taxtotal = 0;
            // A fresh table from TaxTrn gets one row per tax with a non-zero amount, plus types
            // '6' and '7' even when they are zero. Only these rows are summed into the tax total.
            dttaxes = @global.TaxTrn();
            for (int j = 0; j <= taxcount - 1; j++)
            {
                if (Convert.ToDouble(m_strTax[j, 1]) != 0 || (m_strTax[j, 3] == "6" || m_strTax[j, 3] == "7"))
                {
                    DataRow objd = dttaxes.NewRow();
                    objd["TaxCode"] = m_strTax[j, 4];
                    objd["TaxName"] = m_strTax[j, 0];
                    objd["Taxable"] = m_strTax[j, 2];
                    objd["Tax"] = m_strTax[j, 1];
                    objd["TaxType"] = m_strTax[j, 3];
                    dttaxes.Rows.Add(objd);
                    taxtotal = taxtotal + Convert.ToDouble(m_strTax[j, 1]);
                }
            }

            lblTaxes.Text = taxtotal.ToString("0.00");
            // The total is GetRoundOff applied to subtotal + taxes - discount; e.g. 200 + 18 - 20
            // = 198 before rounding.
            double totalamt = @global.objmain.GetRoundOff(subtotal + taxtotal - totdiscount);
            lblamt.Text = totalamt.ToString("0.00");
        }
        #endregion Show Data in Grid
        #region Add Item To Grid
        /// <summary>
        /// Checks that the entry row has a code, a name and a quantity that is neither empty nor
        /// "0". It then adds the line with the cached tax structure, group and discount flag and a
        /// zero discount, and resets the entry row.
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
                MessageBox.Show("Enter Item Qty", "Item Qty");
                txthdqty.Focus();
            }
            else

            {
                // discallow.ToString() yields "True" or "False", the text that btndiscount_Click
                // looks for in cell 13.
                filldatainGrid(txtcodehd.Text, txtnamehd.Text, Convert.ToDouble(txthdqty.Text), Convert.ToDouble(txthdrate.Text), txthdremark.Text, strtaxtemplate, "E", "", "", "0", "", discallow.ToString(), itemgroup);
                clearitem();
            }
        }
        #endregion Add Item to Grid
        /// <summary>
        /// Resets the entry row with a quantity of 1 and empties txtSN, which returns
        /// filldatainGrid to append mode.
        /// </summary>
        private void clearitem()
        {
            txtcodehd.Text = "";
            txtnamehd.Text = "";
            txthdqty.Text = "1";
            txthdrate.Text = "";
            txthdamount.Text = "";
            txthdremark.Text = "";
            txtSN.Text = "";
            txtcodehd.Focus();

        }
        /// <summary>
        /// Empties the grid, the entry row, the header fields and the totals. Save calls this after
        /// a successful save.
        /// </summary>
        private void btnclear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            clearitem();
            cbotable.SelectedIndex = -1;
            cbosteward.SelectedIndex = -1;
            txtcover.Text = "";
            txtPhone.Text = "";
            txtkotremark.Text = "";
            lblSubtotal.Text = "";
            lblDiscount.Text = "";
            lblamt.Text = "";
            lblTaxes.Text = "";
            cboKotNo.SelectedIndex = -1;
            cbooutlet.Focus();

        }

        /// <summary>
        /// The quantity box mirrors the scroll bar value, whose minimum is set to 1.
        /// </summary>
        private void vScrollBar7_Scroll(object sender, ScrollEventArgs e)
        {
            txthdqty.Text = vScrollBar7.Value.ToString();
        }

        /// <summary>
        /// Keeps the read-only amount box at rate × qty with two decimals; it runs only when both
        /// boxes have text.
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

        /// <summary>
        /// Edit mode: enables txtSN with 1 and focuses it. Leaving the box loads that row into the
        /// entry row, and the next add replaces the row.
        /// </summary>
        private void btnselectitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
        }

        /// <summary>
        /// Back to append mode: with txtSN empty, filldatainGrid adds a new row.
        /// </summary>
        private void btnadditem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = false;
            txtSN.Text = "";

        }

        /// <summary>
        /// Delete mode works like select, but bolitemdelete makes txtSN_Leave remove the row.
        /// </summary>
        private void btndeleteitem_Click(object sender, EventArgs e)
        {
            txtSN.Enabled = true;
            txtSN.Text = "1";
            txtSN.Focus();
            bolitemdelete = true;
        }
        // Not In Use
        private void btndiscount_Click(object sender, EventArgs e)
        {
            // Applies a discount chosen in frmselectDiscount. One specific admin user skips the
            // rights check. Other users need the BD/S/AD right or a permitted user from
            // CheckUserPermission, and an empty result cancels. Coupon type 'C' sets the coupon
            // percentage on every row; manual type 'M' applies a discount read from POS_DISC_Mst.
            if (@global.objmain.GetUserAdmin() == "ASAPPOS")
            {

            }
            else
            {
                if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "BD", "S", "AD"))
                {

                    @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "BD", "AD");
                    if (@global.g_strCurrentUID == "")
                    {
                        return;
                    }
                }
            }

            @global.objmain.Set_DiscFlag("TB");
            frmselectDiscount frm = new frmselectDiscount();
            frm.ShowDialog();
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
            else if (@global.objmain.Get_g_DiscountType() == "M")
            {
                if (@global.objmain.Get_g_DiscountCode() != "")
                {
                    string discon = "";
                    double formamt = 0;
                    double toamt = 0;
                    string FO = "";
                    double discper = 0;
                    SqlCommand objSqlCommand = new SqlCommand();
                    objSqlCommand.CommandText = "select * from POS_DISC_Mst where ID='" + @global.objmain.Get_g_DiscountCode() + "'";
                    objSqlCommand.Connection = @global.conn;
                    SqlDataReader objSqlDataReader = objSqlCommand.ExecuteReader();
                    if (objSqlDataReader.Read())
                    {
                        discon = objSqlDataReader["Disc_On"].ToString();
                        formamt = Convert.ToDouble(objSqlDataReader["From_P"].ToString());
                        toamt = Convert.ToDouble(objSqlDataReader["To_P"].ToString());
                        FO = objSqlDataReader["Disc_FO"].ToString();
                    }
                    objSqlDataReader.Dispose();
                    objSqlCommand.Dispose();
                    // When Disc_FO is 'O', the percentage is typed on the numeric pad; otherwise
                    // it comes from the matching POS_DISC_ITEM row.
                    if (FO == "O")
                    {
                        @global.objmain.Set_Numkey("DISBG");
                        frmnumkey fn = new frmnumkey();
                        fn.ShowDialog();
                        if (@global.objmain.Get_NumkeyVal() != "")
                            discper = Convert.ToDouble(@global.objmain.Get_NumkeyVal());
                    }
                    // 'S' applies only to the selected row, and only when that item is listed
                    // under the discount.
                    if (discon == "S")
                    {
                        if (grd.SelectedRows.Count == 0)
                            return;
                        objSqlCommand.CommandText = "Select * from POS_DISC_ITEM where ID='" + @global.objmain.Get_g_DiscountCode() + "' and Item_Code ='" + grd.Rows[grd.SelectedRows[0].Index].Cells[2].FormattedValue.ToString() + "'";
                        objSqlCommand.Connection = @global.conn;
                        objSqlDataReader = objSqlCommand.ExecuteReader();
                        if (objSqlDataReader.Read())
                        {
                            if (FO == "O")
                                grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = discper;
                            else
                                grd.Rows[grd.SelectedRows[0].Index].Cells[10].Value = objSqlDataReader["Disc_Per"].ToString();
                            grd.Rows[grd.SelectedRows[0].Index].Cells[12].Value = @global.objmain.Get_g_DiscountCode();
                        }
                        objSqlDataReader.Dispose();
                        objSqlCommand.Dispose();
                    }
                    else
                    {
                        // The other modes touch only rows whose discount-allowed cell reads
                        // "True". 'C' matches the discount's ITMID against the item's category
                        // group, and 'I' matches it against the item ID.
                        for (int i = 0; i <= grd.Rows.Count - 1; i++)
                        {
                            if (grd.Rows[i].Cells[13].FormattedValue.ToString() == "True")
                            {
                                if (discon == "C")
                                    objSqlCommand.CommandText = "Select * from POS_DISC_ITEM where ID='" + @global.objmain.Get_g_DiscountCode() + "' and ITMID in(select GrpID from POS_CAT_MST where ID in(select CATID from POS_ITEM_MST where ID='" + grd.Rows[i].Cells[2].FormattedValue.ToString() + "'))";
                                else if (discon == "I")
                                    objSqlCommand.CommandText = "Select * from POS_DISC_ITEM where ID='" + @global.objmain.Get_g_DiscountCode() + "' and ITMID ='" + grd.Rows[i].Cells[2].FormattedValue.ToString() + "'";
                                objSqlDataReader = objSqlCommand.ExecuteReader();
                                if (objSqlDataReader.Read())
                                {
                                    grd.Rows[i].Cells[10].Value = FO == "O" ? discper : Convert.ToDouble(objSqlDataReader["Disc_Per"]);
                                    // The discount code goes in cell 12 next to the percentage in
                                    // cell 10.
                                    grd.Rows[i].Cells[12].Value = @global.objmain.Get_g_DiscountCode();
                                }
                                objSqlDataReader.Dispose();
                                objSqlCommand.Dispose();
                            }
                        }
                    }

                    showData();

                }
            }
        }




        /// <summary>
        /// Saves the edited order. It needs a table, a KOT number, a steward and a cover when those
        /// are configured as mandatory, and a reason. Item rows go into an item table and variant
        /// rows into a variant table; both go to the NCKOTMOD stored procedure with the header
        /// values. The order is then printed in mode 'M' and the form is cleared.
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
                MessageBox.Show("KOT Number Can't be Blank", "KOT Number");
                cboKotNo.Focus();
            }
            else
            {
                if (stwmandatory)
                {
                    if (cbosteward.Text == "")
                    {
                        MessageBox.Show("Select Steward", "Steward Mandatory");
                        cbosteward.Focus();
                        return;
                    }
                }
                if (cvrmandatory)
                {
                    if (txtcover.Text == "")
                    {
                        MessageBox.Show("Cover Mandatory", "Cover");
                        txtcover.Focus();
                        return;
                    }
                }

                // @Pax is an int parameter, so an empty cover becomes 0 before saving.
                if (txtcover.Text == "")
                    txtcover.Text = "0";

                if (txtkotremark.Text == "")
                {
                    MessageBox.Show("Enter Reason", "Reason");
                    txtkotremark.Focus();
                }

                else
                {
                    bool bolItem = false;

                    DataTable tmpItem = @global.Item();
                    DataRow itemdr;
                    DataTable tmpVariant = @global.Variant();


                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Rows of type '', 'I' and 'C' are sent with their own type; rows without
                        // an SN are left out.
                        if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "I"
                            || grd.Rows[i].Cells[21].FormattedValue.ToString() == "C")
                        {
                            if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                            {
                                bolItem = true;
                                itemdr = tmpItem.NewRow();
                                itemdr["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                                itemdr["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                                itemdr["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                                itemdr["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                                itemdr["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                                itemdr["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                                itemdr["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                                itemdr["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                                itemdr["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                                itemdr["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                                itemdr["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                                itemdr["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                                itemdr["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                                // For open items (Item_Open true) the grid's name goes in Extra1;
                                // for other items Extra1 stays unset.
                                DataSet objDsItem = GetItemOpen(grd.Rows[i].Cells[2].FormattedValue.ToString());
                                foreach (DataRow objDr in objDsItem.Tables[0].Rows)
                                {

                                    if (objDr[0] != DBNull.Value && Convert.ToBoolean(objDr[0]))
                                    {
                                        itemdr["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                    }
                                }
                                tmpItem.Rows.Add(itemdr);
                            }
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                        {

                            // Combo children are sent the same way, with ITEM_TYP fixed to 'D' and
                            // their main item in Extra2.
                            if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                            {
                                bolItem = true;
                                itemdr = tmpItem.NewRow();
                                itemdr["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                                itemdr["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                                itemdr["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                                itemdr["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                                itemdr["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                                itemdr["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                                itemdr["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                                itemdr["ITEM_TYP"] = "D";
                                itemdr["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                                itemdr["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                                itemdr["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                                itemdr["COMP_TYPE"] = grd.Rows[i].Cells[15].FormattedValue.ToString();
                                itemdr["STS"] = grd.Rows[i].Cells[22].FormattedValue.ToString();
                                DataSet objDsItem = GetItemOpen(grd.Rows[i].Cells[2].FormattedValue.ToString());
                                foreach (DataRow objDr in objDsItem.Tables[0].Rows)
                                {
                                    if (objDr[0] != DBNull.Value && Convert.ToBoolean(objDr[0]))
                                    {
                                        itemdr["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                    }
                                }
                                tmpItem.Rows.Add(itemdr);
                            }
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                        {
                            // Variant rows go to the variant table with their parent item from
                            // cell 20. Unlike item rows, they are taken even without an SN.
                            DataRow dr1 = tmpVariant.NewRow();
                            dr1["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            dr1["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            dr1["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            dr1["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            tmpVariant.Rows.Add(dr1);
                        }

                    }
                    // Nothing is saved when no item row was collected.
                    if (!bolItem)
                    {
                        return;
                    }
                    string rtnvalue = "";
                    // AddWithValue maps each DataTable to a structured (table-valued) parameter,
                    // so the columns from @global.Item() and @global.Variant() must match the
                    // procedure's table types.
                    SqlCommand objSqlCommand = new SqlCommand("NCKOTMOD", @global.conn);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;
                    objSqlCommand.Parameters.Add("@pos", SqlDbType.Int).Value = cbooutlet.SelectedValue.ToString();
                    objSqlCommand.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
                    objSqlCommand.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                    // The reason typed in txtkotremark, which Save requires before it gets this
                    // far.
                    objSqlCommand.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                    objSqlCommand.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
                    objSqlCommand.Parameters.Add("@Room", SqlDbType.NVarChar).Value = "";
                    objSqlCommand.Parameters.Add("@Guest", SqlDbType.NVarChar).Value = "";
                    objSqlCommand.Parameters.Add("@Pax", SqlDbType.Int).Value = txtcover.Text;
                    objSqlCommand.Parameters.Add("@Shift", SqlDbType.NVarChar).Value = "";
                    objSqlCommand.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = txtPhone.Text;
                    objSqlCommand.Parameters.Add("@ORDNOM", SqlDbType.NVarChar).Value = cboKotNo.Text;
                    objSqlCommand.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                    objSqlCommand.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "N";
                    if (cbosteward.Text == "")
                        objSqlCommand.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = "";
                    else
                        objSqlCommand.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = cbosteward.Text;
                    objSqlCommand.Parameters.AddWithValue("@tmpitem", tmpItem);
                    objSqlCommand.Parameters.AddWithValue("@tmpvariant", tmpVariant);
                    objSqlCommand.ExecuteNonQuery();
                    // Reprints the order under today's system date in mode 'M'.
                    new OrderPrint().PrintOrder(@global.objmain.Get_SYSDATE(), cbooutlet.SelectedValue.ToString(), cboKotNo.Text, false, "M");

                    // Clearing goes through the Clear button handler, which also empties the grid.
                    btnclear_Click(this, new EventArgs());
                }
            }
        }

        private void cbotable_Leave(object sender, EventArgs e)
        {
        }

        private void fillguest(string guestid)
        {
        }

        private void btngsthelpHD_Click(object sender, EventArgs e)
        {

            txtPhone.Text = @global.objmain.Help_OneColum("POS_Online_Mst", "Description", "NC Name", "NC Type Help", 100, 300, "Flag='CM'");

        }

        /// <summary>
        /// Loads one order of status OrderSts for the chosen outlet; the argument is matched
        /// against Order_No. The header supplies the cover, steward and NC guest. Each item line is
        /// then added in S_No order, followed by its variants, and the method ends with showData so
        /// that amounts and totals match the loaded lines.
        /// </summary>
        public void FillOrdersOrderModify(string tableNo)
        {
            SqlCommand objSqlCommand = new SqlCommand();
            SqlDataAdapter objSqlDataAdapterHd = new SqlDataAdapter("select top 1 * from POS_ORDER_TRN  where POSID=@pos and Order_No=@ord and sts=@sts", @global.conn);
            objSqlDataAdapterHd.SelectCommand.Parameters.AddWithValue("@sts", OrderSts);
            objSqlDataAdapterHd.SelectCommand.Parameters.AddWithValue("@pos", cbooutlet.SelectedValue.ToString());
            objSqlDataAdapterHd.SelectCommand.Parameters.AddWithValue("@ord", tableNo);
            DataSet objData = new DataSet();
            objSqlDataAdapterHd.Fill(objData);
            // The grid is cleared even when no header row is found.
            grd.Rows.Clear();
            foreach (DataRow objDataRow in objData.Tables[0].Rows)
            {
                txtcover.Text = objDataRow["Pax"].ToString();
                cbosteward.Text = objDataRow["stw"].ToString();
                txtPhone.Text = objDataRow["COMP_GUEST"].ToString();
            }

            // The order-number subquery applies the status filter, so item lines of orders in
            // another status are not loaded.
            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter("Select S_NO,Order_No,a.Itemid,Item_rate,Item_qty,TAXID,Item_Remark,a.Item_DISC,Item_DiscTyp,Item_Typ,Main_Item,b.Item_DISC as disc,GrpID,COMP_TYPE,item_typ,b.Item_Desc,b.Item_Open,a.STS from POS_ITEM_TRN a,POS_ITEM_MST b where a.ITEMID=b.ID and POSID=@pos and order_No in (select Order_No from POS_Order_trn where POSID=@pos and Order_No=@ord and sts=@sts) order by S_No,Main_Item", @global.conn);
            objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sts", OrderSts);
            objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@pos", cbooutlet.SelectedValue.ToString());
            objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ord", tableNo);
            DataSet objDataSet = new DataSet();
            objSqlDataAdapter.Fill(objDataSet);
            foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
            {
                // Open items take their name from POS_Item_Deviation for today's system date; when
                // there is no deviation row, no grid row is added for that line.
                if (objDataRow["Item_Open"] != DBNull.Value && Convert.ToBoolean(objDataRow["Item_Open"]))
                {
                    DataSet objData2 = @global.GetDataset("Select Item_Desc from POS_Item_Deviation where Property_Id='" + @global.objmain.getPropertyID().ToString() + "' and POSID='" + cbooutlet.SelectedValue.ToString() + "' and Order_No='" + objDataRow["Order_No"].ToString() + "' and ItemID='" + objDataRow["ItemID"].ToString() + "' and S_No='" + objDataRow["S_No"].ToString() + "' and DT='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "'", "tbl");
                    foreach (DataRow objDr in objData2.Tables[0].Rows)
                    {
                        string[] aValues = { objDataRow["S_NO"].ToString(), objDataRow["Order_No"].ToString(), objDataRow["ItemID"].ToString(), objDr["Item_desc"].ToString(), objDataRow["Item_rate"].ToString(), objDataRow["Item_qty"].ToString(), (Convert.ToDouble(objDataRow["Item_rate"].ToString()) * Convert.ToDouble(objDataRow["Item_qty"].ToString())).ToString("0.00"), objDataRow["TAXID"].ToString(), objDataRow["Item_Remark"].ToString(), objDataRow["Item_rate"].ToString(), objDataRow["Item_Disc"].ToString(), Convert.ToString(0), objDataRow["item_disctyp"].ToString(), objDataRow["Disc"].ToString(), objDataRow["GrpID"].ToString(), objDataRow["comp_Type"].ToString(), "", "", "", "", objDataRow["Main_Item"].ToString(), objDataRow["Item_Typ"].ToString(), objDataRow["STS"].ToString() };
                        grd.Rows.Add(aValues);
                    }
                }
                else
                {
                    // Combo children ('D') get the '**' prefix, which matches the rows that
                    // filldatainGrid adds.
                    if (objDataRow["Item_Typ"].ToString() == "D")
                    {
                        string[] aValues = { objDataRow["S_NO"].ToString(), objDataRow["Order_No"].ToString(), objDataRow["ItemID"].ToString(), "**" + objDataRow["Item_Desc"].ToString(), objDataRow["Item_rate"].ToString(), objDataRow["Item_qty"].ToString(), (Convert.ToDouble(objDataRow["Item_qty"].ToString()) * Convert.ToDouble(objDataRow["Item_qty"].ToString())).ToString("0.00"), objDataRow["TAXID"].ToString(), objDataRow["Item_Remark"].ToString(), Convert.ToDouble(objDataRow["Item_Rate"]).ToString("0.00"), objDataRow["ITEM_DISC"].ToString(), Convert.ToString(0), "", objDataRow["disc"].ToString(), objDataRow["grpid"].ToString(), objDataRow["comp_Type"].ToString(), "", "", "", "", objDataRow["Main_Item"].ToString(), objDataRow["Item_Typ"].ToString(), objDataRow["STS"].ToString() };
                        grd.Rows.Add(aValues);
                    }
                    else
                    {
                        string[] aValues = { objDataRow["S_NO"].ToString(), objDataRow["Order_No"].ToString(), objDataRow["ItemID"].ToString(), objDataRow["Item_Desc"].ToString(), objDataRow["Item_rate"].ToString(), objDataRow["Item_qty"].ToString(), (Convert.ToDouble(objDataRow["Item_qty"].ToString()) * Convert.ToDouble(objDataRow["Item_qty"].ToString())).ToString("0.00"), objDataRow["TAXID"].ToString(), objDataRow["Item_Remark"].ToString(), Convert.ToDouble(objDataRow["Item_Rate"]).ToString("0.00"), objDataRow["ITEM_DISC"].ToString(), Convert.ToString(0), "", objDataRow["disc"].ToString(), objDataRow["grpid"].ToString(), objDataRow["comp_Type"].ToString(), "", "", "", "", objDataRow["Main_Item"].ToString(), objDataRow["Item_Typ"].ToString(), objDataRow["STS"].ToString() };
                        grd.Rows.Add(aValues);
                    }
                }
                // Variants of the line are looked up by order, item, outlet, today's date and
                // S_No. They become type 'V' rows with the parent item in cell 20, and their empty
                // amount cell makes showData skip them.
                SqlDataAdapter objSqlDataAdapter1 = new SqlDataAdapter("select * from POS_Variant_Trn where Order_No='" + objDataRow["Order_No"].ToString() + "' and itemid='" + objDataRow["Itemid"].ToString() + "' and posid='" + cbooutlet.SelectedValue.ToString() + "' and DT='" + Convert.ToDateTime(@global.objmain.Get_SYSDATE()).ToString("yyyy/MM/dd") + "' and S_No='" + objDataRow["S_No"].ToString() + "'", @global.conn);
                DataSet objDataSet1 = new DataSet();
                objSqlDataAdapter1.Fill(objDataSet1);
                foreach (DataRow objDataRowvariant in objDataSet1.Tables[0].Rows)
                {
                    string[] aValues = { objDataRowvariant["S_No"].ToString(), objDataRowvariant["Order_No"].ToString(), objDataRowvariant["Variant_Code"].ToString(), "**" + findvariantname(objDataRowvariant["Variant_Code"].ToString()), objDataRowvariant["variant_Rate"].ToString(), "", "", "", "", objDataRowvariant["variant_Rate"].ToString(), "0", "0", "", "", "", "", "", "", "", "", objDataRowvariant["Itemid"].ToString(), "V" };
                    grd.Rows.Add(aValues);
                }
            }
            showData();
        }
        /// <summary>
        /// Returns the name for the variant code, the last one when several match, or empty text
        /// when none does.
        /// </summary>
        private string findvariantname(string variantcode)
        {
            string variantname = "";
            SqlDataAdapter objSqlData = new SqlDataAdapter("select * from POS_Variant where variant_Code='" + variantcode + "'", @global.conn);
            DataSet objDs = new DataSet();
            objSqlData.Fill(objDs);
            foreach (DataRow objDataRow in objDs.Tables[0].Rows)
            {
                variantname = objDataRow["variant_Name"].ToString();
            }
            return variantname;
        }
        /// <summary>
        /// Returns the Item_Open flag of an item; the save paths use it to decide whether to send
        /// the grid name in Extra1.
        /// </summary>
        private DataSet GetItemOpen(string itemid)
        {
            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter("select Item_Open from POS_ITEM_MST where ID=@id", @global.conn);
            objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", itemid);
            DataSet objData = new DataSet();
            objSqlDataAdapter.Fill(objData);
            return objData;
        }

        /// <summary>
        /// Lists the unbilled order numbers of the chosen table and status for the outlet, always
        /// from the live table whatever the date picker shows. Choosing one fires
        /// cboKotNo_SelectedIndexChanged.
        /// </summary>
        private void cbotable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbotable.Text != "")
            {
                cboKotNo.Items.Clear();
                SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter("select Order_No from POS_Order_Trn where Tbl=@tbl and STS=@sts and (Bill_No is null or Bill_NO='') and PosID=@pos", @global.conn);
                objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sts", OrderSts);
                objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tbl", cbotable.Text);
                objSqlDataAdapter.SelectCommand.Parameters.AddWithValue("@pos", cbooutlet.SelectedValue.ToString());
                DataSet objData = new DataSet();
                objSqlDataAdapter.Fill(objData);
                foreach (DataRow objDataRow in objData.Tables[0].Rows)
                {
                    cboKotNo.Items.Add(objDataRow["Order_No"]);
                }

            }
        }

        /// <summary>
        /// Saves the grid as a new NC order through the OrdTrn procedure. It needs a table and,
        /// when configured, a steward and a cover, then collects item and variant rows that have an
        /// SN; rows of type '' are not collected here. The outlet comes from Get_strPosCode, not
        /// from the outlet combo.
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
                DataTable tmpItem = @global.Item();
                DataRow itemdr;
                DataTable tmpVariant = @global.Variant();

                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "I" || grd.Rows[i].Cells[21].FormattedValue.ToString() == "C")
                        {
                            itemdr = tmpItem.NewRow();
                            itemdr["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            itemdr["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            itemdr["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            itemdr["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            itemdr["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            itemdr["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            itemdr["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            itemdr["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            itemdr["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            itemdr["ITEM_TYP"] = grd.Rows[i].Cells[21].FormattedValue.ToString();
                            itemdr["Extra2"] = "";
                            itemdr["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            DataSet objDsItem = GetItemOpen(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow objDr in objDsItem.Tables[0].Rows)
                            {

                                if (objDr[0] != DBNull.Value && Convert.ToBoolean(objDr[0]))
                                {
                                    itemdr["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            tmpItem.Rows.Add(itemdr);
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "V")
                        {
                            DataRow dr1 = tmpVariant.NewRow();
                            dr1["VariantID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            dr1["Itemid"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            dr1["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            dr1["Item_Rate"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            tmpVariant.Rows.Add(dr1);
                        }
                        else if (grd.Rows[i].Cells[21].FormattedValue.ToString() == "D")
                        {
                            itemdr = tmpItem.NewRow();
                            itemdr["ITEMID"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            itemdr["ITEM_QTY"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            itemdr["ITEM_RATE"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            itemdr["DISC"] = grd.Rows[i].Cells[10].FormattedValue.ToString();
                            itemdr["TAXID"] = grd.Rows[i].Cells[7].FormattedValue.ToString();
                            itemdr["Remark"] = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            itemdr["Grp"] = grd.Rows[i].Cells[14].FormattedValue.ToString();
                            itemdr["SN"] = grd.Rows[i].Cells[0].FormattedValue.ToString();
                            itemdr["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            itemdr["ITEM_TYP"] = "D";
                            itemdr["Extra2"] = grd.Rows[i].Cells[20].FormattedValue.ToString();
                            itemdr["ACT_RATE"] = grd.Rows[i].Cells[9].FormattedValue.ToString();
                            DataSet objDsItem = GetItemOpen(grd.Rows[i].Cells[2].FormattedValue.ToString());
                            foreach (DataRow objDr in objDsItem.Tables[0].Rows)
                            {

                                if (objDr[0] != DBNull.Value && Convert.ToBoolean(objDr[0]))
                                {
                                    itemdr["Extra1"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                                }
                            }
                            tmpItem.Rows.Add(itemdr);
                        }
                    }
                }
                // Cleared first, so that a cancelled NC type dialog reads as empty and nothing is
                // saved.
                @global.g_strcomptype = "";
                frmselectNCType frm = new frmselectNCType();
                frm.ShowDialog();
                if (@global.g_strcomptype == "")
                {
                    frmmsgok frmmsg = new frmmsgok();
                    frmmsg.lblcaption.Text = "NC Order";
                    frmmsg.lblmsg.Text = "NC Order Can't be Saved Without NC Guest";
                    frmmsg.ShowDialog();

                }
                else
                {
                    SqlCommand objSqlCommand = new SqlCommand("OrdTrn", @global.conn);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;
                    objSqlCommand.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.getPropertyID();
                    objSqlCommand.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                    objSqlCommand.Parameters.Add("@pos", SqlDbType.Int).Value = @global.objmain.Get_strPosCode();
                    objSqlCommand.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtkotremark.Text;
                    objSqlCommand.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = cbosteward.Text;
                    objSqlCommand.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
                    objSqlCommand.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "";
                    objSqlCommand.Parameters.Add("@PAX", SqlDbType.Int).Value = txtcover.Text;
                    objSqlCommand.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = txtPhone.Text;
                    objSqlCommand.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = @global.objmain.Get_Shift();
                    objSqlCommand.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = @global.g_strcomptype;
                    objSqlCommand.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
                    objSqlCommand.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                    objSqlCommand.Parameters.AddWithValue("@tmpitem", tmpItem);
                    objSqlCommand.Parameters.AddWithValue("@tmpvariant", tmpVariant);

                    // The procedure returns the new order numbers in @ORDNN joined by '^', up to
                    // 100 characters.
                    SqlParameter outputIdParam = new SqlParameter("@ORDNN", SqlDbType.NVarChar);
                    outputIdParam.Size = 100;
                    outputIdParam.Direction = ParameterDirection.Output;
                    objSqlCommand.Parameters.Add(outputIdParam);


                    objSqlCommand.ExecuteNonQuery();
                    OrderPrint objOrderPrint = new OrderPrint();


                    // Each non-empty order number is printed in mode 'N'.
                    string[] arrOrderno = outputIdParam.Value.ToString().Split('^');
                    foreach (string onCode in arrOrderno)
                    {
                        if (onCode != "")
                        {
                            objOrderPrint.PrintOrder(@global.objmain.Get_SYSDATE(), @global.objmain.Get_strPosCode(), onCode, false, "N");
                        }
                    }
                }

            }
        }

        private void txtcover_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The quantity box accepts digits, control keys and '.'; a second '.' is blocked only when
        /// the item allows decimal quantities.
        /// </summary>
        private void txthdqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (decimalqty)
            {
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The rate box accepts digits, control keys and a single '.'.
        /// </summary>
        private void txthdrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts digits, control keys and a single '.', the same filter as the rate box.
        /// </summary>
        private void txthddisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The SN box accepts digits, control keys and '.'.
        /// </summary>
        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves to the NC guest box; both branches do the same thing.
        /// </summary>
        private void txtcover_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtPhone.Enabled)
                {
                    txtPhone.Focus();
                }
                else
                {
                    txtPhone.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves from the NC guest box to the item code box, continuing the keyboard path
        /// through the header.
        /// </summary>
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtcodehd.Focus();
        }

        /// <summary>
        /// Enter on an empty code jumps to the reason box. With a code, open items unlock the name
        /// and rate boxes for typing, and other items go to quantity. F1 opens the item picker.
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

        private void txthdqty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txthdremark.Focus();
            }
        }

        /// <summary>
        /// Enter on the remark adds the line, which completes the keyboard path code → qty → remark
        /// → add.
        /// </summary>
        private void txthdremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnhdadd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Enter on the reason moves to the Save button, so the keyboard path ends on saving.
        /// </summary>
        private void txtkotremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnprintkot.Focus();
            }
        }



        private void txtcodehd_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Renumbers SN to row position + 1 for rows that have a KOT No; rows with an empty KOT No,
        /// such as combo children from filldatainGrid, keep their SN. Example: after the row with
        /// SN 2 is removed from 1, 2, 3, the remaining rows become 1 and 2.
        /// </summary>
        private void gridrearrage()
        {
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                {
                    grd.Rows[i].Cells[0].Value = (i + 1);
                }
            }

        }

        private void txtSN_Leave(object sender, EventArgs e)
        {
            if (txtSN.Text != "")
            {
                if (bolitemdelete)
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        // Only the first row whose SN matches is removed, and then the grid is
                        // renumbered and totals recomputed.
                        if (Convert.ToInt32(txtSN.Text) == Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue))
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
                    // Otherwise the first matching row is copied into the entry row so it can be
                    // edited; adding it again replaces it by SN.
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(txtSN.Text) == Convert.ToInt32(grd.Rows[i].Cells[0].FormattedValue))
                        {
                            txtcodehd.Text = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            txtnamehd.Text = grd.Rows[i].Cells[3].FormattedValue.ToString();
                            txthdrate.Text = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            txthdqty.Text = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            txthdremark.Text = grd.Rows[i].Cells[8].FormattedValue.ToString();
                            txtcodehd.Focus();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A number is loaded as soon as it is chosen, replacing what the grid held.
        /// </summary>
        private void cboKotNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboKotNo.Text != "")
            {
                FillOrdersOrderModify(cboKotNo.Text);
            }
        }

        /// <summary>
        /// Leaving the code box looks the item up, so a typed code is resolved before the line is
        /// added.
        /// </summary>
        private void txtcodehd_Leave(object sender, EventArgs e)
        {
            if (txtcodehd.Text != "")
            {
                fillitemdetailhd();

            }
        }

        /// <summary>
        /// Paints the focused button with a red-to-yellow gradient and dark green text. The
        /// matching Leave handler calls ColorButton to repaint the top-level buttons.
        /// </summary>
        private void ColorButtonfocus(Button btn)
        {
            Bitmap objBitmap = new Bitmap(btnprintkot.Width, btnprintkot.Height);

            using (Graphics gfx = Graphics.FromImage(objBitmap))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, objBitmap.Width, objBitmap.Height), Color.Red, Color.Yellow, LinearGradientMode.Vertical))
            {
                gfx.FillRectangle(brush, new Rectangle(0, 0, objBitmap.Width, objBitmap.Height));
            }
            btn.BackgroundImage = objBitmap;
            btn.ForeColor = Color.DarkGreen;
        }

        private void btndiscount_Enter(object sender, EventArgs e)
        {
        }

        private void btndiscount_Leave(object sender, EventArgs e)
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

        private void btndiscount_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Draws a 3-pixel outset border on all four sides over the button's client area.
        /// </summary>
        private void btnprintkot_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnprintkot.ClientRectangle,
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

        private void btnselectitem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnselectitem.ClientRectangle,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnadditem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnadditem.ClientRectangle,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btndeleteitem_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btndeleteitem.ClientRectangle,
          SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
          SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
          SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
          SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        private void btnhdadd_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnhdadd.ClientRectangle,
       SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
       SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
       SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
       SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// The table list is reloaded on every entry, so it follows changes of outlet and date.
        /// </summary>
        private void cbotable_Enter(object sender, EventArgs e)
        {
            bindtable();
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form
        /// cleanup.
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
        /// Designer-built layout: creates the controls, adds the grid's 23 columns in the index
        /// order the code depends on, and wires the event handlers. KeyPreview is enabled so that
        /// the form's key handlers see every key.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNCKotModify));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.panelHD = new Panel();
            this.cbooutlet = new ComboBox();
            this.label10 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.cboKotNo = new ComboBox();
            this.txtcover = new TextBox();
            this.cbosteward = new ComboBox();
            this.cbotable = new ComboBox();
            this.label12 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.pnlHDCode = new Panel();
            this.txtSN = new TextBox();
            this.label6 = new Label();
            this.txthdamount = new TextBox();
            this.label61 = new Label();
            this.btnhditemhelp = new Button();
            this.btnhdadd = new Button();
            this.txthdremark = new TextBox();
            this.label55 = new Label();
            this.vScrollBar7 = new VScrollBar();
            this.txthdqty = new TextBox();
            this.label57 = new Label();
            this.txthdrate = new TextBox();
            this.label58 = new Label();
            this.txtnamehd = new TextBox();
            this.label59 = new Label();
            this.txtcodehd = new TextBox();
            this.label60 = new Label();
            this.btngsthelpHD = new Button();
            this.txtPhone = new TextBox();
            this.label27 = new Label();
            this.grd = new DataGridView();
            this.SN = new DataGridViewTextBoxColumn();
            this.OrderNo = new DataGridViewTextBoxColumn();
            this.Code = new DataGridViewTextBoxColumn();
            this.Nam = new DataGridViewTextBoxColumn();
            this.Rate = new DataGridViewTextBoxColumn();
            this.Qty = new DataGridViewTextBoxColumn();
            this.Amt = new DataGridViewTextBoxColumn();
            this.Taxstru = new DataGridViewTextBoxColumn();
            this.Remark = new DataGridViewTextBoxColumn();
            this.ActRate = new DataGridViewTextBoxColumn();
            this.Disc = new DataGridViewTextBoxColumn();
            this.DiscAmt = new DataGridViewTextBoxColumn();
            this.DiscCode = new DataGridViewTextBoxColumn();
            this.Disc_Allow = new DataGridViewTextBoxColumn();
            this.itmGrp = new DataGridViewTextBoxColumn();
            this.Comp_Type = new DataGridViewTextBoxColumn();
            this.Tax1 = new DataGridViewTextBoxColumn();
            this.Tax2 = new DataGridViewTextBoxColumn();
            this.Tax3 = new DataGridViewTextBoxColumn();
            this.Tax4 = new DataGridViewTextBoxColumn();
            this.MainItem = new DataGridViewTextBoxColumn();
            this.ItemType = new DataGridViewTextBoxColumn();
            this.STS = new DataGridViewTextBoxColumn();
            this.label5 = new Label();
            this.lblSubtotal = new Label();
            this.label7 = new Label();
            this.lblDiscount = new Label();
            this.label9 = new Label();
            this.lblTaxes = new Label();
            this.label11 = new Label();
            this.txtkotremark = new TextBox();
            this.btnprintkot = new Button();
            this.btnswitchposHD = new Button();
            this.btnselectitem = new Button();
            this.btndeleteitem = new Button();
            this.lblposName = new Label();
            this.lblamt = new Label();
            this.label8 = new Label();
            this.btnclear = new Button();
            this.btnadditem = new Button();
            this.panelHD.SuspendLayout();
            this.pnlHDCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHD
            // 
            this.panelHD.BackColor = Color.Transparent;
            this.panelHD.BorderStyle = BorderStyle.Fixed3D;
            this.panelHD.Controls.Add(this.cbooutlet);
            this.panelHD.Controls.Add(this.label10);
            this.panelHD.Controls.Add(this.dateTimePicker1);
            this.panelHD.Controls.Add(this.label1);
            this.panelHD.Controls.Add(this.cboKotNo);
            this.panelHD.Controls.Add(this.txtcover);
            this.panelHD.Controls.Add(this.cbosteward);
            this.panelHD.Controls.Add(this.cbotable);
            this.panelHD.Controls.Add(this.label12);
            this.panelHD.Controls.Add(this.label4);
            this.panelHD.Controls.Add(this.label3);
            this.panelHD.Controls.Add(this.label2);
            this.panelHD.Controls.Add(this.pnlHDCode);
            this.panelHD.Controls.Add(this.btngsthelpHD);
            this.panelHD.Controls.Add(this.txtPhone);
            this.panelHD.Controls.Add(this.label27);
            this.panelHD.Location = new Point(3, 27);
            this.panelHD.Name = "panelHD";
            this.panelHD.Size = new Size(882, 119);
            this.panelHD.TabIndex = 0;
            // 
            // cbooutlet
            // 
            this.cbooutlet.FormattingEnabled = true;
            this.cbooutlet.Location = new Point(2, 24);
            this.cbooutlet.Name = "cbooutlet";
            this.cbooutlet.Size = new Size(148, 25);
            this.cbooutlet.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(4, 4);
            this.label10.Name = "label10";
            this.label10.Size = new Size(143, 16);
            this.label10.TabIndex = 138;
            this.label10.Text = "Outlet";
            this.label10.TextAlign = ContentAlignment.TopCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(153, 24);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(104, 25);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(157, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 136;
            this.label1.Text = "Date";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // cboKotNo
            // 
            this.cboKotNo.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboKotNo.FormattingEnabled = true;
            this.cboKotNo.Location = new Point(370, 24);
            this.cboKotNo.Name = "cboKotNo";
            this.cboKotNo.Size = new Size(121, 25);
            this.cboKotNo.TabIndex = 3;
            this.cboKotNo.SelectedIndexChanged += new EventHandler(this.cboKotNo_SelectedIndexChanged);
            // 
            // txtcover
            // 
            this.txtcover.BackColor = Color.White;
            this.txtcover.BorderStyle = BorderStyle.FixedSingle;
            this.txtcover.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtcover.ForeColor = Color.Black;
            this.txtcover.Location = new Point(623, 24);
            this.txtcover.MaxLength = 8;
            this.txtcover.Name = "txtcover";
            this.txtcover.Size = new Size(46, 25);
            this.txtcover.TabIndex = 5;
            this.txtcover.TextAlign = HorizontalAlignment.Right;
            this.txtcover.KeyDown += new KeyEventHandler(this.txtcover_KeyDown);
            this.txtcover.KeyPress += new KeyPressEventHandler(this.txtcover_KeyPress);
            // 
            // cbosteward
            // 
            this.cbosteward.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbosteward.FormattingEnabled = true;
            this.cbosteward.Location = new Point(494, 24);
            this.cbosteward.Name = "cbosteward";
            this.cbosteward.Size = new Size(126, 25);
            this.cbosteward.TabIndex = 4;
            // 
            // cbotable
            // 
            this.cbotable.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbotable.FormattingEnabled = true;
            this.cbotable.Location = new Point(261, 24);
            this.cbotable.Name = "cbotable";
            this.cbotable.Size = new Size(106, 25);
            this.cbotable.TabIndex = 2;
            this.cbotable.SelectedIndexChanged += new EventHandler(this.cbotable_SelectedIndexChanged);
            this.cbotable.Enter += new EventHandler(this.cbotable_Enter);
            this.cbotable.Leave += new EventHandler(this.cbotable_Leave);
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(373, 6);
            this.label12.Name = "label12";
            this.label12.Size = new Size(107, 16);
            this.label12.TabIndex = 135;
            this.label12.Text = "KOT Number";
            this.label12.TextAlign = ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(623, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(43, 16);
            this.label4.TabIndex = 134;
            this.label4.Text = "Cover";
            this.label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(499, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(117, 16);
            this.label3.TabIndex = 133;
            this.label3.Text = "Steward";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(262, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(103, 16);
            this.label2.TabIndex = 132;
            this.label2.Text = "Table";
            this.label2.TextAlign = ContentAlignment.TopCenter;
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
            this.pnlHDCode.Controls.Add(this.vScrollBar7);
            this.pnlHDCode.Controls.Add(this.txthdqty);
            this.pnlHDCode.Controls.Add(this.label57);
            this.pnlHDCode.Controls.Add(this.txthdrate);
            this.pnlHDCode.Controls.Add(this.label58);
            this.pnlHDCode.Controls.Add(this.txtnamehd);
            this.pnlHDCode.Controls.Add(this.label59);
            this.pnlHDCode.Controls.Add(this.txtcodehd);
            this.pnlHDCode.Controls.Add(this.label60);
            this.pnlHDCode.ForeColor = Color.Black;
            this.pnlHDCode.Location = new Point(1, 54);
            this.pnlHDCode.Name = "pnlHDCode";
            this.pnlHDCode.Size = new Size(875, 58);
            this.pnlHDCode.TabIndex = 55;
            // 
            // txtSN
            // 
            this.txtSN.BackColor = Color.White;
            this.txtSN.BorderStyle = BorderStyle.FixedSingle;
            this.txtSN.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSN.ForeColor = Color.Black;
            this.txtSN.Location = new Point(5, 27);
            this.txtSN.MaxLength = 20;
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new Size(33, 25);
            this.txtSN.TabIndex = 43;
            this.txtSN.KeyPress += new KeyPressEventHandler(this.txtSN_KeyPress);
            this.txtSN.Leave += new EventHandler(this.txtSN_Leave);
            // 
            // label6
            // 
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(29, 15);
            this.label6.TabIndex = 42;
            this.label6.Text = "SN";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txthdamount
            // 
            this.txthdamount.BackColor = Color.White;
            this.txthdamount.BorderStyle = BorderStyle.FixedSingle;
            this.txthdamount.Enabled = false;
            this.txthdamount.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txthdamount.ForeColor = Color.Black;
            this.txthdamount.Location = new Point(543, 27);
            this.txthdamount.Name = "txthdamount";
            this.txthdamount.Size = new Size(80, 25);
            this.txthdamount.TabIndex = 41;
            this.txthdamount.TextAlign = HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new Point(544, 5);
            this.label61.Name = "label61";
            this.label61.Size = new Size(77, 15);
            this.label61.TabIndex = 40;
            this.label61.Text = "Amount";
            this.label61.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnhditemhelp
            // 
            this.btnhditemhelp.BackColor = Color.White;
            this.btnhditemhelp.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnhditemhelp.ForeColor = Color.Black;
            this.btnhditemhelp.Image = ((Image)(resources.GetObject("btnhditemhelp.Image")));
            this.btnhditemhelp.Location = new Point(117, 26);
            this.btnhditemhelp.Name = "btnhditemhelp";
            this.btnhditemhelp.Size = new Size(33, 26);
            this.btnhditemhelp.TabIndex = 39;
            this.btnhditemhelp.UseVisualStyleBackColor = false;
            this.btnhditemhelp.Click += new EventHandler(this.btnhditemhelp_Click);
            // 
            // btnhdadd
            // 
            this.btnhdadd.BackColor = Color.White;
            this.btnhdadd.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnhdadd.ForeColor = Color.Black;
            this.btnhdadd.Image = ((Image)(resources.GetObject("btnhdadd.Image")));
            this.btnhdadd.Location = new Point(797, 26);
            this.btnhdadd.Name = "btnhdadd";
            this.btnhdadd.Size = new Size(43, 27);
            this.btnhdadd.TabIndex = 12;
            this.btnhdadd.UseVisualStyleBackColor = false;
            this.btnhdadd.Click += new EventHandler(this.btnhdadd_Click);
            this.btnhdadd.Paint += new PaintEventHandler(this.btnhdadd_Paint);
            // 
            // txthdremark
            // 
            this.txthdremark.BackColor = Color.White;
            this.txthdremark.BorderStyle = BorderStyle.FixedSingle;
            this.txthdremark.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txthdremark.ForeColor = Color.Black;
            this.txthdremark.Location = new Point(627, 27);
            this.txthdremark.MaxLength = 50;
            this.txthdremark.Name = "txthdremark";
            this.txthdremark.Size = new Size(164, 25);
            this.txthdremark.TabIndex = 11;
            this.txthdremark.KeyDown += new KeyEventHandler(this.txthdremark_KeyDown);
            // 
            // label55
            // 
            this.label55.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new Point(628, 5);
            this.label55.Name = "label55";
            this.label55.Size = new Size(161, 15);
            this.label55.TabIndex = 31;
            this.label55.Text = "Remark";
            this.label55.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // vScrollBar7
            // 
            this.vScrollBar7.Location = new Point(525, 28);
            this.vScrollBar7.Minimum = 1;
            this.vScrollBar7.Name = "vScrollBar7";
            this.vScrollBar7.Size = new Size(16, 21);
            this.vScrollBar7.TabIndex = 28;
            this.vScrollBar7.Value = 1;
            this.vScrollBar7.Scroll += new ScrollEventHandler(this.vScrollBar7_Scroll);
            // 
            // txthdqty
            // 
            this.txthdqty.BackColor = Color.White;
            this.txthdqty.BorderStyle = BorderStyle.FixedSingle;
            this.txthdqty.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txthdqty.ForeColor = Color.Black;
            this.txthdqty.Location = new Point(482, 27);
            this.txthdqty.MaxLength = 5;
            this.txthdqty.Name = "txthdqty";
            this.txthdqty.Size = new Size(41, 25);
            this.txthdqty.TabIndex = 9;
            this.txthdqty.Text = "1";
            this.txthdqty.TextAlign = HorizontalAlignment.Right;
            this.txthdqty.TextChanged += new EventHandler(this.txthdqty_TextChanged);
            this.txthdqty.KeyDown += new KeyEventHandler(this.txthdqty_KeyDown);
            this.txthdqty.KeyPress += new KeyPressEventHandler(this.txthdqty_KeyPress);
            // 
            // label57
            // 
            this.label57.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new Point(484, 5);
            this.label57.Name = "label57";
            this.label57.Size = new Size(38, 15);
            this.label57.TabIndex = 6;
            this.label57.Text = "Qty";
            this.label57.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txthdrate
            // 
            this.txthdrate.BackColor = Color.White;
            this.txthdrate.BorderStyle = BorderStyle.FixedSingle;
            this.txthdrate.Enabled = false;
            this.txthdrate.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txthdrate.ForeColor = Color.Black;
            this.txthdrate.Location = new Point(409, 27);
            this.txthdrate.MaxLength = 8;
            this.txthdrate.Name = "txthdrate";
            this.txthdrate.Size = new Size(70, 25);
            this.txthdrate.TabIndex = 8;
            this.txthdrate.TextAlign = HorizontalAlignment.Right;
            this.txthdrate.TextChanged += new EventHandler(this.txthdrate_TextChanged);
            this.txthdrate.KeyPress += new KeyPressEventHandler(this.txthdrate_KeyPress);
            // 
            // label58
            // 
            this.label58.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new Point(410, 5);
            this.label58.Name = "label58";
            this.label58.Size = new Size(68, 18);
            this.label58.TabIndex = 4;
            this.label58.Text = "Rate";
            this.label58.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtnamehd
            // 
            this.txtnamehd.BackColor = Color.White;
            this.txtnamehd.BorderStyle = BorderStyle.FixedSingle;
            this.txtnamehd.Enabled = false;
            this.txtnamehd.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtnamehd.ForeColor = Color.Black;
            this.txtnamehd.Location = new Point(152, 27);
            this.txtnamehd.MaxLength = 40;
            this.txtnamehd.Name = "txtnamehd";
            this.txtnamehd.Size = new Size(254, 25);
            this.txtnamehd.TabIndex = 8;
            // 
            // label59
            // 
            this.label59.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new Point(154, 5);
            this.label59.Name = "label59";
            this.label59.Size = new Size(250, 14);
            this.label59.TabIndex = 2;
            this.label59.Text = "Item Name";
            this.label59.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtcodehd
            // 
            this.txtcodehd.BackColor = Color.White;
            this.txtcodehd.BorderStyle = BorderStyle.FixedSingle;
            this.txtcodehd.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtcodehd.ForeColor = Color.Black;
            this.txtcodehd.Location = new Point(41, 27);
            this.txtcodehd.MaxLength = 20;
            this.txtcodehd.Name = "txtcodehd";
            this.txtcodehd.Size = new Size(73, 25);
            this.txtcodehd.TabIndex = 7;
            this.txtcodehd.KeyDown += new KeyEventHandler(this.txtcodehd_KeyDown);
            this.txtcodehd.KeyPress += new KeyPressEventHandler(this.txtcodehd_KeyPress);
            this.txtcodehd.Leave += new EventHandler(this.txtcodehd_Leave);
            // 
            // label60
            // 
            this.label60.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new Point(41, 5);
            this.label60.Name = "label60";
            this.label60.Size = new Size(70, 15);
            this.label60.TabIndex = 0;
            this.label60.Text = "Item ID";
            this.label60.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btngsthelpHD
            // 
            this.btngsthelpHD.BackColor = Color.White;
            this.btngsthelpHD.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btngsthelpHD.Image = ((Image)(resources.GetObject("btngsthelpHD.Image")));
            this.btngsthelpHD.Location = new Point(844, 24);
            this.btngsthelpHD.Name = "btngsthelpHD";
            this.btngsthelpHD.Size = new Size(25, 25);
            this.btngsthelpHD.TabIndex = 16;
            this.btngsthelpHD.UseVisualStyleBackColor = false;
            this.btngsthelpHD.Click += new EventHandler(this.btngsthelpHD_Click);
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = Color.White;
            this.txtPhone.BorderStyle = BorderStyle.FixedSingle;
            this.txtPhone.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.ForeColor = Color.Black;
            this.txtPhone.Location = new Point(673, 24);
            this.txtPhone.MaxLength = 12;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new Size(169, 25);
            this.txtPhone.TabIndex = 6;
            this.txtPhone.KeyDown += new KeyEventHandler(this.txtPhone_KeyDown);
            // 
            // label27
            // 
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = Color.Black;
            this.label27.Location = new Point(675, 6);
            this.label27.Name = "label27";
            this.label27.Size = new Size(166, 16);
            this.label27.TabIndex = 12;
            this.label27.Text = "NC Guest";
            this.label27.TextAlign = ContentAlignment.TopCenter;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = Color.FromArgb(240, 253, 255);
            this.grd.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new DataGridViewColumn[] {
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
            this.grd.GridColor = Color.FromArgb(233, 240, 232);
            this.grd.Location = new Point(4, 142);
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.RowHeadersWidth = 4;
            this.grd.RowTemplate.DefaultCellStyle.BackColor = Color.PapayaWhip;
            this.grd.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI Historic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grd.RowTemplate.Height = 25;
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new Size(742, 362);
            this.grd.TabIndex = 24;
            // 
            // SN
            // 
            dataGridViewCellStyle2.ForeColor = Color.Blue;
            this.SN.DefaultCellStyle = dataGridViewCellStyle2;
            this.SN.HeaderText = "SN";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 40;
            // 
            // OrderNo
            // 
            dataGridViewCellStyle3.ForeColor = Color.Blue;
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
            dataGridViewCellStyle4.BackColor = Color.Ivory;
            dataGridViewCellStyle4.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.MidnightBlue;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(255, 255, 192);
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
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle5.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = Color.DarkCyan;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Resizable = DataGridViewTriState.True;
            this.Qty.Width = 50;
            // 
            // Amt
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = Color.AliceBlue;
            dataGridViewCellStyle6.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.Firebrick;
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
            dataGridViewCellStyle7.BackColor = Color.LemonChiffon;
            dataGridViewCellStyle7.ForeColor = Color.Black;
            this.Remark.DefaultCellStyle = dataGridViewCellStyle7;
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Resizable = DataGridViewTriState.True;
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
            this.Disc.Visible = false;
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
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(752, 148);
            this.label5.Name = "label5";
            this.label5.Size = new Size(128, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "Sub Total";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.BackColor = Color.FromArgb(64, 64, 64);
            this.lblSubtotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.ForeColor = Color.White;
            this.lblSubtotal.Location = new Point(751, 166);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new Size(132, 23);
            this.lblSubtotal.TabIndex = 28;
            this.lblSubtotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(752, 191);
            this.label7.Name = "label7";
            this.label7.Size = new Size(128, 16);
            this.label7.TabIndex = 29;
            this.label7.Text = "Discount";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDiscount
            // 
            this.lblDiscount.BackColor = Color.FromArgb(64, 64, 64);
            this.lblDiscount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.ForeColor = Color.White;
            this.lblDiscount.Location = new Point(751, 208);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new Size(132, 23);
            this.lblDiscount.TabIndex = 30;
            this.lblDiscount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(752, 235);
            this.label9.Name = "label9";
            this.label9.Size = new Size(127, 16);
            this.label9.TabIndex = 31;
            this.label9.Text = "Taxes";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTaxes
            // 
            this.lblTaxes.BackColor = Color.FromArgb(64, 64, 64);
            this.lblTaxes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxes.ForeColor = Color.White;
            this.lblTaxes.Location = new Point(751, 253);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new Size(132, 23);
            this.lblTaxes.TabIndex = 32;
            this.lblTaxes.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(2, 513);
            this.label11.Name = "label11";
            this.label11.Size = new Size(84, 19);
            this.label11.TabIndex = 33;
            this.label11.Text = "Reason";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtkotremark
            // 
            this.txtkotremark.BackColor = Color.White;
            this.txtkotremark.BorderStyle = BorderStyle.FixedSingle;
            this.txtkotremark.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtkotremark.ForeColor = Color.Black;
            this.txtkotremark.Location = new Point(90, 513);
            this.txtkotremark.MaxLength = 50;
            this.txtkotremark.Name = "txtkotremark";
            this.txtkotremark.Size = new Size(256, 25);
            this.txtkotremark.TabIndex = 13;
            this.txtkotremark.KeyDown += new KeyEventHandler(this.txtkotremark_KeyDown);
            // 
            // btnprintkot
            // 
            this.btnprintkot.BackColor = Color.FromArgb(192, 64, 0);
            this.btnprintkot.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnprintkot.ForeColor = Color.White;
            this.btnprintkot.Location = new Point(749, 373);
            this.btnprintkot.Name = "btnprintkot";
            this.btnprintkot.Size = new Size(136, 42);
            this.btnprintkot.TabIndex = 15;
            this.btnprintkot.Text = "&Save";
            this.btnprintkot.UseVisualStyleBackColor = false;
            this.btnprintkot.Click += new EventHandler(this.btnprintkot_Click);
            this.btnprintkot.Paint += new PaintEventHandler(this.btnprintkot_Paint);
            this.btnprintkot.Enter += new EventHandler(this.btnprintkot_Enter);
            this.btnprintkot.Leave += new EventHandler(this.btnprintkot_Leave);
            // 
            // btnswitchposHD
            // 
            this.btnswitchposHD.BackColor = Color.Crimson;
            this.btnswitchposHD.FlatAppearance.BorderColor = Color.White;
            this.btnswitchposHD.FlatAppearance.BorderSize = 3;
            this.btnswitchposHD.FlatAppearance.CheckedBackColor = Color.Red;
            this.btnswitchposHD.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnswitchposHD.ForeColor = Color.Cornsilk;
            this.btnswitchposHD.Location = new Point(748, 461);
            this.btnswitchposHD.Name = "btnswitchposHD";
            this.btnswitchposHD.Size = new Size(136, 42);
            this.btnswitchposHD.TabIndex = 17;
            this.btnswitchposHD.Text = "&Close";
            this.btnswitchposHD.UseVisualStyleBackColor = false;
            this.btnswitchposHD.Click += new EventHandler(this.btnswitchposHD_Click);
            this.btnswitchposHD.Paint += new PaintEventHandler(this.btnswitchposHD_Paint);
            this.btnswitchposHD.Enter += new EventHandler(this.btnswitchposHD_Enter);
            this.btnswitchposHD.Leave += new EventHandler(this.btnswitchposHD_Leave);
            // 
            // btnselectitem
            // 
            this.btnselectitem.BackColor = Color.SandyBrown;
            this.btnselectitem.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnselectitem.ForeColor = Color.Black;
            this.btnselectitem.Location = new Point(399, 505);
            this.btnselectitem.Name = "btnselectitem";
            this.btnselectitem.Size = new Size(97, 35);
            this.btnselectitem.TabIndex = 18;
            this.btnselectitem.Text = "&Select Item";
            this.btnselectitem.UseVisualStyleBackColor = false;
            this.btnselectitem.Click += new EventHandler(this.btnselectitem_Click);
            this.btnselectitem.Paint += new PaintEventHandler(this.btnselectitem_Paint);
            this.btnselectitem.Enter += new EventHandler(this.btnselectitem_Enter);
            this.btnselectitem.Leave += new EventHandler(this.btnselectitem_Leave);
            // 
            // btndeleteitem
            // 
            this.btndeleteitem.BackColor = Color.FromArgb(245, 77, 52);
            this.btndeleteitem.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btndeleteitem.ForeColor = Color.Black;
            this.btndeleteitem.Location = new Point(599, 506);
            this.btndeleteitem.Name = "btndeleteitem";
            this.btndeleteitem.Size = new Size(97, 35);
            this.btndeleteitem.TabIndex = 20;
            this.btndeleteitem.Text = "&Delete Item";
            this.btndeleteitem.UseVisualStyleBackColor = false;
            this.btndeleteitem.Click += new EventHandler(this.btndeleteitem_Click);
            this.btndeleteitem.Paint += new PaintEventHandler(this.btndeleteitem_Paint);
            this.btndeleteitem.Enter += new EventHandler(this.btndeleteitem_Enter);
            this.btndeleteitem.Leave += new EventHandler(this.btndeleteitem_Leave);
            // 
            // lblposName
            // 
            this.lblposName.BackColor = Color.FromArgb(0, 0, 192);
            this.lblposName.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblposName.ForeColor = Color.White;
            this.lblposName.Location = new Point(5, 4);
            this.lblposName.Name = "lblposName";
            this.lblposName.Size = new Size(879, 21);
            this.lblposName.TabIndex = 141;
            this.lblposName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblamt
            // 
            this.lblamt.BackColor = Color.FromArgb(64, 64, 64);
            this.lblamt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblamt.ForeColor = Color.White;
            this.lblamt.Location = new Point(751, 297);
            this.lblamt.Name = "lblamt";
            this.lblamt.Size = new Size(132, 23);
            this.lblamt.TabIndex = 143;
            this.lblamt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(752, 279);
            this.label8.Name = "label8";
            this.label8.Size = new Size(127, 16);
            this.label8.TabIndex = 142;
            this.label8.Text = "Total";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnclear
            // 
            this.btnclear.BackColor = Color.FromArgb(192, 64, 0);
            this.btnclear.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnclear.ForeColor = Color.White;
            this.btnclear.Location = new Point(749, 419);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new Size(136, 42);
            this.btnclear.TabIndex = 16;
            this.btnclear.Text = "Clea&r";
            this.btnclear.UseVisualStyleBackColor = false;
            this.btnclear.Click += new EventHandler(this.btnclear_Click);
            this.btnclear.Paint += new PaintEventHandler(this.btnclear_Paint);
            this.btnclear.Enter += new EventHandler(this.btnclear_Enter);
            this.btnclear.Leave += new EventHandler(this.btnclear_Leave);
            // 
            // btnadditem
            // 
            this.btnadditem.BackColor = Color.LimeGreen;
            this.btnadditem.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnadditem.ForeColor = Color.Black;
            this.btnadditem.Location = new Point(498, 506);
            this.btnadditem.Name = "btnadditem";
            this.btnadditem.Size = new Size(97, 35);
            this.btnadditem.TabIndex = 19;
            this.btnadditem.Text = "&Add Item";
            this.btnadditem.UseVisualStyleBackColor = false;
            this.btnadditem.Click += new EventHandler(this.btnadditem_Click);
            this.btnadditem.Paint += new PaintEventHandler(this.btnadditem_Paint);
            this.btnadditem.Enter += new EventHandler(this.btnadditem_Enter);
            this.btnadditem.Leave += new EventHandler(this.btnadditem_Leave);
            // 
            // frmNCKotModify
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(888, 546);
            this.Controls.Add(this.btnadditem);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.lblamt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblposName);
            this.Controls.Add(this.btndeleteitem);
            this.Controls.Add(this.btnselectitem);
            this.Controls.Add(this.btnswitchposHD);
            this.Controls.Add(this.btnprintkot);
            this.Controls.Add(this.txtkotremark);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblTaxes);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panelHD);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "frmNCKotModify";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NC KOT  Modify";
            this.Load += new EventHandler(this.frmNCKotModify_Load);
            this.KeyDown += new KeyEventHandler(this.frmKotGenRest_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmKotGenRest_KeyPress);
            this.panelHD.ResumeLayout(false);
            this.panelHD.PerformLayout();
            this.pnlHDCode.ResumeLayout(false);
            this.pnlHDCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
