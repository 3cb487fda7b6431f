/*
 * Builds an in-out stock report for one store and date range. On OK it selects active items from
 * the item master (all of them, or an ID or category range), and for each item queries the opening
 * balance before the From date and the receipts and issues within the range, then derives closing
 * quantity and value. The rows fill an in-memory DataTable that feeds a Crystal Reports document;
 * its first subreport gets company details and its header formula shows the dates. The helper
 * queries read the date pickers directly and run on global.conn. Load fills the store list,
 * selects the configured default store, sets both dates to the system date and themes the buttons,
 * while Paint and the key handlers give the gradient background, Escape-to-exit and Enter-as-Tab.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Restaurant.Reports
{
    public partial class frmInOutReport : Form
    {
        #region  vchraiables
        #endregion
        #region PropertyMethods

        public frmInOutReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the quantity on hand before the From date and passes out its value. It starts
        /// from the stored opening balance, adds the summed Qty and Qty*Rate of the first group of
        /// transaction types dated before the From date, and subtracts those of the second group.
        /// Example: Op_Bal 10 at OP_Rate 5 gives 50; inward sums of 20 and 100 and outward sums of
        /// 8 and 40 return 10 + 20 - 8 = 22, with dblval 100 - 40 + 50 = 110.
        /// </summary>
        private double findopeningBal(string itemCode, string storecode, out double dblval)
        {
            SqlCommand msqlcom = new SqlCommand();
            dblval = 0;
            double dblqty1= 0;
            double dblstkqty1 = 0;
            double dblStockVal = 0;
            // Item and store codes have apostrophes doubled because they are joined into the SQL
            // text. If several rows match, the last one with a non-empty Op_Bal sets the opening
            // figures; with no matching row they stay zero.
            DataSet objDataSet = global.GetDataset("select * from POS_inv_item_Qoh where ID='" + itemCode.Replace("'", "''") + "' and S_code='" + storecode.Replace("'", "''") + "'", "tbl");
            foreach(DataRow drrow in objDataSet.Tables[0].Rows)
            {
                if (drrow["Op_Bal"].ToString() != "")
                {
                    dblstkqty1 = Convert.ToDouble(drrow["Op_Bal"]);
                    dblStockVal = Convert.ToDouble(drrow["OP_Bal"]) * Convert.ToDouble( drrow["OP_Rate"]);
                }
            }

            msqlcom.Parameters.AddWithValue("@Code", itemCode);
            msqlcom.Parameters.AddWithValue("@S_CODE", storecode);
            // DT is compared with the From date as a yyyy/MM/dd literal, so only transactions
            // strictly before that day count toward the opening balance, and only for the current
            // property.
            msqlcom.CommandText = "select sum(Qty),sum(Qty*Rate) from POS_INV_ITEM_TRN where Code=@Code and S_CODE=@S_CODE and DT<'" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and Property_ID=" + global.objmain.Get_PropertyId() + " and trn_type in('RE','GR','MI','SR','TR','HR','SP')";
            msqlcom.Connection = global.conn;
            SqlDataReader objSqlDataReader = msqlcom.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                // SUM over no rows returns null, which reads as an empty string, so the quantity
                // and value stay zero.
                if (objSqlDataReader[0].ToString() != "")
                {
                    dblqty1 = Convert.ToDouble(objSqlDataReader[0]);
                    dblval= Convert.ToDouble(objSqlDataReader[1]);
                }
            }
            objSqlDataReader.Dispose();
            msqlcom.Dispose();


            // The same @Code and @S_CODE parameters apply; this second group of transaction types
            // is subtracted from the running quantity and value.
            msqlcom.CommandText = "select sum(Qty),sum(Qty*Rate) from POS_INV_ITEM_TRN where Code=@Code and S_CODE=@S_CODE and DT<'" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and Property_ID=" + global.objmain.Get_PropertyId() + " and trn_type in('IE','MD','CO','SW','ST','SA','HI','HT')";
            msqlcom.Connection = global.conn;
            objSqlDataReader = msqlcom.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                if (objSqlDataReader[0].ToString() != "")
                {
                    dblqty1 = dblqty1 - Convert.ToDouble(objSqlDataReader[0].ToString ());
                    dblval = dblval - Convert.ToDouble(objSqlDataReader[1]);
                }
            }
            objSqlDataReader.Dispose();
            msqlcom.Dispose();
            // The stored opening value is added only after both movement queries, so dblval ends
            // as net movement value plus opening stock value.
            dblval = dblval +dblStockVal ;
            return dblqty1 + dblstkqty1;
        }


        /// <summary>
        /// Sums Qty and Qty*Rate of the transaction types that findopeningBal adds, dated from the
        /// From date through the To date inclusive. It returns the quantity and passes out the
        /// value, both zero when nothing matches.
        /// </summary>
        private double findReceipt(string strItemCode, string strLocCode, out double dblval)
        {
            SqlCommand msqlcom = new SqlCommand();
            double dblqty1 = 0;
            dblval = 0;
            msqlcom.Parameters.AddWithValue("@Code", strItemCode);
            msqlcom.Parameters.AddWithValue("@S_CODE", strLocCode);
            msqlcom.CommandText = "select sum(Qty),sum(Qty*Rate) from POS_INV_ITEM_TRN where Code=@Code and S_CODE=@S_CODE and DT>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "'  and DT <='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and Property_ID=" + global.objmain.Get_PropertyId() + " and trn_type in('RE','GR','MI','SR','TR','HR','SP')";
            msqlcom.Connection = global.conn;
            SqlDataReader objSqlDataReader = msqlcom.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                if (objSqlDataReader[0].ToString() != "")
                {
                    dblqty1 = Convert.ToDouble(objSqlDataReader[0]);
                    dblval = Convert.ToDouble(objSqlDataReader[1]);
                }
            }
            objSqlDataReader.Dispose();
            msqlcom.Dispose();
            return dblqty1;
        }
        /// <summary>
        /// Mirrors findReceipt over the transaction types that findopeningBal subtracts;
        /// btnok_Click subtracts these results when it derives the closing figures.
        /// </summary>
        private double findIssue(string strItemCode, string strLocCode, out double dblval)
        {
            SqlCommand msqlcom = new SqlCommand();
            double dblqty1 = 0;
            dblval = 0;
            msqlcom.Parameters.AddWithValue("@Code", strItemCode);
            msqlcom.Parameters.AddWithValue("@S_CODE", strLocCode);
            msqlcom.CommandText = "select sum(Qty),sum(Qty*Rate) from POS_INV_ITEM_TRN where Code=@Code and S_CODE=@S_CODE and DT>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "'  and DT <='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and Property_ID=" + global.objmain.Get_PropertyId() + " and trn_type in('IE','MD','CO','SW','ST','SA','HI','HT')";
            msqlcom.Connection = global.conn;
            SqlDataReader objSqlDataReader = msqlcom.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                if (objSqlDataReader[0].ToString() != "")
                {
                    dblqty1 = Convert.ToDouble(objSqlDataReader[0]);
                    dblval = Convert.ToDouble(objSqlDataReader[1]);
                }
            }
            objSqlDataReader.Dispose();
            msqlcom.Dispose();
            return dblqty1;
        }

        /// <summary>
        /// Looks up a category description by ID for the report's Category column; an unknown ID
        /// yields an empty string rather than an error.
        /// </summary>
        private string findcategory(string code)
        {
            string strcategory = "";
            SqlCommand msqlcom = new SqlCommand();
            msqlcom.CommandText = "Select CAT_DESC from POS_INV_CAT_MST where CAT_ID=@CAT_ID";
            msqlcom.Parameters.AddWithValue("@CAT_ID", code);
            msqlcom.Connection = global.conn;
            SqlDataReader objSqlDataReader = msqlcom.ExecuteReader();
            if (objSqlDataReader.Read() == true)
            {
                strcategory = objSqlDataReader[0].ToString();
            }
            objSqlDataReader.Dispose();
            msqlcom.Dispose();
            return strcategory;
        }

        #endregion


        #region ButtonEvents
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The table and column names are what the loaded report binds to through
                // SetDataSource, so they must be kept in step with the report file.
                DataTable dtbl = new DataTable("InoutStockReport");
                dtbl.Clear();
                dtbl.Columns.Add("ItemCode", typeof(string));
                dtbl.Columns.Add("ItemName", typeof(string));
                dtbl.Columns.Add("Category", typeof(string));
                dtbl.Columns.Add("OPNQty", typeof(double));
                dtbl.Columns.Add("OPNVal", typeof(double));
                dtbl.Columns.Add("RecQty", typeof(double));
                dtbl.Columns.Add("RecVal", typeof(double));
                dtbl.Columns.Add("ISSQty", typeof(double));
                dtbl.Columns.Add("ISSVAL", typeof(double));
                dtbl.Columns.Add("CloQty", typeof(double));
                dtbl.Columns.Add("CloVal", typeof(double));
                dtbl.Columns.Add("UOM", typeof(string));
                DataRow dr1;
                SqlDataAdapter dataAdapter;
                // A range applies only when both boxes are filled; if either is empty, every
                // active item is reported. The range is on item ID or category code depending on
                // the radio button, and rows come ordered by item name.
                if (txtFrom.Text != "" && TxtTo.Text != "")
                {
                    if (optItem.Checked)
                        dataAdapter = new SqlDataAdapter("Select * from POS_INV_ITEM_MST where ID>=@From and ID<=@To and status=1 order by Name", global.conn);
                    else
                        dataAdapter = new SqlDataAdapter("Select * from POS_INV_ITEM_MST where CAT_Code>=@From and CAT_Code<=@To and status=1 order by Name", global.conn);
                    dataAdapter.SelectCommand.Parameters.AddWithValue("@From", txtFrom.Text);
                    dataAdapter.SelectCommand.Parameters.AddWithValue("@To", TxtTo.Text);

                }
                else
                {
                    dataAdapter = new SqlDataAdapter("Select * from POS_INV_ITEM_MST where status=1 order by Name", global.conn);
                }

                DataSet objds = new DataSet();
                dataAdapter.Fill(objds, "Item");
                SqlCommand msqlcom = new SqlCommand();
                // The progress bar is sized to the item count and advanced once per item, since
                // each item costs five commands plus one GetDataset call.
                global.objmain.showProgressBar(objds.Tables[0].Rows.Count);
                foreach (DataRow drow in objds.Tables[0].Rows)
                {
                    dr1 = dtbl.NewRow();
                    dr1["ItemCode"] = drow["ID"].ToString();
                    dr1["ItemName"] = drow["Name"].ToString();
                    dr1["Category"] = findcategory(drow["CAT_Code"].ToString());

                    // dblval is cleared before each helper call, although each helper also sets
                    // its out value to zero itself.
                    double dblval = 0;

                    // The selected store code goes to each helper. SelectedValue is null when no
                    // store is selected, and the resulting exception ends in the catch block
                    // below.
                    dr1["OPNQty"] = findopeningBal(drow["ID"].ToString(), cboStore.SelectedValue.ToString(), out dblval);
                    dr1["OPNVal"] = dblval;

                    dblval = 0;

                    dr1["RecQty"] = findReceipt(drow["ID"].ToString(), cboStore.SelectedValue.ToString(), out dblval);
                    dr1["RecVal"] = dblval;

                    dblval = 0;

                    dr1["ISSQty"] = findIssue(drow["ID"].ToString(), cboStore.SelectedValue.ToString(), out dblval);
                    dr1["ISSVAL"] = dblval;

                    // Closing figures are opening plus receipts minus issues. For example, opening
                    // 22 (110), receipts 15 (75) and issues 5 (25) give 32 and 160.
                    dr1["CloQty"] = Convert.ToDouble(dr1["OPNQty"]) + Convert.ToDouble(dr1["RecQty"]) - Convert.ToDouble(dr1["ISSQty"]);
                    dr1["CloVal"] = Convert.ToDouble(dr1["OPNVal"]) + Convert.ToDouble(dr1["RecVal"]) - Convert.ToDouble(dr1["ISSVAL"]);
                    dr1["UOM"] = drow["P_UOM"].ToString();

                    dtbl.Rows.Add(dr1);
                    global.objmain.incProgressBar();
                }
                global.objmain.CancelProgressBar();
                ReportDocument objRepo = new ReportDocument();
                // The report file is loaded from an RPT folder beside the executable.
                objRepo.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_INOUT_STOCK_REPORT.rpt");
                objRepo.SetDataSource(dtbl);
                dataAdapter = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                objds = new DataSet();
                dataAdapter.Fill(objds);
                // The first subreport takes the company name and address lines from POS_COMP as
                // its own data source.
                objRepo.Subreports[0].SetDataSource(objds.Tables[0]);
                // The single quotes make the header a string literal in the report's formula
                // language; the dates appear as dd/MM/yyyy.
                objRepo.DataDefinition.FormulaFields["header"].Text = "'In Out Stock Rerort from "+dateTimePicker1.Value.ToString("dd/MM/yyyy")+" to "+dateTimePicker2.Value.ToString("dd/MM/yyyy")+"'";
                global.objmain.showReportViewer(objRepo);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure while querying or building the report restores the cursor and shows
                // only the exception message.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        #endregion
        #region Validation
        /// <summary>
        /// Paints both button backgrounds as vertical gradients: OK uses the theme colours from the
        /// main form, and Close a fixed red to dark red with white text. Both bitmaps are sized
        /// from btnclose, which matches btnok's 106x45 in the designer.
        /// </summary>
        private void ColorButton()
        {
            Bitmap v = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(v))
            {
                Rectangle objrect = new Rectangle(0, 0, v.Width, v.Height);

                using (LinearGradientBrush brBack = new LinearGradientBrush(objrect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brBack, objrect);
                }

            }
            btnok.BackgroundImage = v;

            btnok.ForeColor = global.objmain.Get_btnForecolor();

            Bitmap vt = new Bitmap(btnclose.Width, btnclose.Height);

            using (Graphics g = Graphics.FromImage(vt))
            {
                Rectangle objrect = new Rectangle(0, 0, vt.Width, vt.Height);

                using (LinearGradientBrush brBack = new LinearGradientBrush(objrect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brBack, objrect);
                }

            }
            btnclose.BackgroundImage = vt;
            btnclose.ForeColor = Color.White;
        }


        #endregion
        #region Bind Property
        #endregion

        #region Events
        private void frmInOutReport_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            DataTable dtblstore = new DataTable();
            // Only stores with status 'A' are listed.
            SqlDataAdapter adaptstore = new SqlDataAdapter("Select S_Code,S_NAME  from POS_STORE_MST where status='A'", global.conn);
            // The table is bound before it is filled, and the bound combo picks up the rows as
            // they are added. DisplayMember and ValueMember then make it show store names and
            // return store codes.
            cboStore.DataSource = dtblstore;
            adaptstore.Fill(dtblstore);
            cboStore.DisplayMember = "S_NAME";
            cboStore.ValueMember = "S_Code";

            SqlCommand msqlcomState = new SqlCommand();
            msqlcomState.CommandText = "Select * from POS_Config";
            msqlcomState.Connection = global.conn;
            SqlDataReader objSqlDataReader = msqlcomState.ExecuteReader();
            if (objSqlDataReader.Read())
            {
                // Only the first POS_Config row is read. If def_Store matches no listed store,
                // SelectedItem is null and the text is cleared instead of keeping a stale value.
                cboStore.SelectedValue = objSqlDataReader["def_Store"].ToString();
                cboStore.Text = cboStore.SelectedItem == null ? "" : cboStore.GetItemText(cboStore.SelectedItem);
            }
            objSqlDataReader.Dispose();
            msqlcomState.Dispose();

            // Both dates default to the system date from the main form, so the initial report
            // covers a single day.
            dateTimePicker1.Value = global.objmain.Get_SYSDATE();
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();

            // When ReportDateLock is set, non-admin users cannot change the dates and are held to
            // the system date. Admins are never locked.
            if (!global.objmain.Get_AdminRights())
            {
                if (global.ReportDateLock == true)
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                }
            }

            ColorButton();
        }
        /// <summary>
        /// Fills the client area with the theme's two form colours in a 90-degree gradient.
        /// LinearGradientBrush throws on an empty rectangle, as when the form is minimized, and the
        /// empty catch keeps painting from failing.
        /// </summary>
        private void frmInOutReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush grandiantbrush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(grandiantbrush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
        private void cboPropertyId_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Escape (character 27) asks for confirmation before closing. KeyPreview is on, so the
        /// form sees the key even when a child control has focus.
        /// </summary>
        private void frmInOutReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                DialogResult dresult;
                dresult = MessageBox.Show(("Sure to Exit"), "Exit", MessageBoxButtons.YesNo);

                if (dresult == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Opens a two-column lookup on items or categories, matching the selected radio button,
        /// and puts the chosen ID into From. When To is still empty it receives the same ID, so a
        /// single pick gives a one-value range that btnok_Click will apply.
        /// </summary>
        private void btnhelpFrom_Click(object sender, EventArgs e)
        {
            if (optItem.Checked)
                txtFrom.Text = global.objmain.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name", "Item ID", "Item Description", "Item Help", 100, 100, "");
            else if (optCategory.Checked)
                txtFrom.Text = global.objmain.Help_TwoColumn("POS_INV_CAT_MST", "CAT_ID", "CAT_DESC", "Category ID", "Category Description", "Category Help", 100, 100, "");

            if (TxtTo.Text == "")
                TxtTo.Text = txtFrom.Text;
        }

        /// <summary>
        /// Runs the same lookup for the To box only; unlike the From button, it leaves the other
        /// box unchanged.
        /// </summary>
        private void btnhelpto_Click(object sender, EventArgs e)
        {

            if (optItem.Checked)
                TxtTo.Text = global.objmain.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name", "Item ID", "Item Description", "Item Help", 100, 100, "");
            else if (optCategory.Checked)
                TxtTo.Text = global.objmain.Help_TwoColumn("POS_INV_CAT_MST", "CAT_ID", "CAT_DESC", "Category ID", "Category Description", "Category Help", 100, 100, "");
        }
        /// <summary>
        /// With KeyPreview on, Enter anywhere on the form moves focus forward in tab order. When
        /// GetNextControl finds no next control it returns null, and focus stays where it is.
        /// </summary>
        private void frmInOutReport_KeyDown(object sender, KeyEventArgs e)
        {
            //--Use for to set Enter as Tab key
            if (e.KeyCode == Keys.Return)
            {
                Control c1 = this.GetNextControl(this.ActiveControl, true);
                if (c1 != null)
                    c1.Focus();
            }
        }
        #endregion
    }
}
