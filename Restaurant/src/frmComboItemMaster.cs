/*
 * Maintains the item list of one combo: a code and description at the top, a category with min and
 * max limits, and a grid of component items with quantity and default flag. A combo is loaded by
 * leaving a filled code box or picking from the help, and bindgrid fills the grid from the stored
 * rows over the shared @global.conn connection. Items are added to the grid one at a time from the
 * entry row and removed with the Delete column. Nothing is written until OK, which replaces all
 * stored rows for the combo in one transaction and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;

namespace Restaurant
{
    public partial class frmComboItemMaster : Form
    {
        public frmComboItemMaster()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmComboItemMaster_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90.0F))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one gradient bitmap sized from btnClose and assigns it to every button in panel2,
        /// then gives btnClose its own red gradient, which replaces the shared image set in the
        /// loop. Both panel2 buttons are 97 by 39, so one size fits each.
        /// </summary>
        private void ColorButton()
        {
            Bitmap objBitmap;

            objBitmap = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics objGraphics = Graphics.FromImage(objBitmap))
            {
                Rectangle rec = new Rectangle(0, 0, objBitmap.Width, objBitmap.Height);
                using (LinearGradientBrush objLinearGradientBrush = new LinearGradientBrush(rec, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    objGraphics.FillRectangle(objLinearGradientBrush, rec);
            }
            foreach (Button btn in panel2.Controls.OfType<Button>())
            {
                btn.BackgroundImage = (Image)objBitmap;
                btn.ForeColor = @global.objmain.Get_btnForecolor();
            }
            Bitmap close = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics objGraphics = Graphics.FromImage(close))
            {
                Rectangle rec = new Rectangle(0, 0, objBitmap.Width, objBitmap.Height);
                using (LinearGradientBrush objLinearGradientBrush = new LinearGradientBrush(rec, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, LinearGradientMode.Vertical))
                    objGraphics.FillRectangle(objLinearGradientBrush, rec);
            }
            btnClose.BackgroundImage = (Image)close;
            btnClose.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Binds the category combo to every POS_CAT_MST row ordered by description, showing
        /// Cat_Desc and returning ID as SelectedValue; btnaddOpen_Click stores that ID in the
        /// hidden first grid column.
        /// </summary>
        private void bindcategory()
        {
            SqlDataAdapter da = new SqlDataAdapter("Select ID,Cat_Desc from POS_CAT_MST order by CAT_DESC", @global.conn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            cbocategory.DataSource = ds.Tables[0];
            cbocategory.DisplayMember = "Cat_Desc";
            cbocategory.ValueMember = "ID";
            // Clearing the text and the selection after binding leaves no category shown at first,
            // so the "Select Category" checks apply until the user picks one.
            cbocategory.Text = "";
            cbocategory.SelectedIndex = -1;

        }
        /// <summary>
        /// An exception in any step stops the later ones and shows its message. txtcombocode is
        /// public, so a caller can fill it before the form loads and bindgrid then shows that
        /// combo.
        /// </summary>
        private void frmComboItemMaster_Load(object sender, EventArgs e)
        {
            try
            {

                @global.setFormLabel(this);
                bindgrid();
                ColorButton();
                bindcategory();
            
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }
        /// <summary>
        /// Called by btnok_Click after a successful commit to reset the header fields and empty the
        /// grid.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtcombocode.Text = "";
            txtcomboDesc.Text = "";
            grdopen.Rows.Clear();
        }

        private void txtcombocode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtcomboDesc.Focus();
            }
        }

        private void txtcomboDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                
                cbocategory.Focus();
            }
        }

        /// <summary>
        /// Enter does nothing here itself, so the form-level handler's move to the next tab stop
        /// applies.
        /// </summary>
        private void cboType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void cboItem_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void Txtqty_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Returns the category description of the item whose ID is itemcode, found through
        /// POS_Item_Mst.CATID, or an empty string when nothing matches. Each call opens one reader
        /// on the shared connection, and bindgrid calls it once per stored row.
        /// </summary>
        private string findcatcode(string itemcode)
        {
            string catcode = "";
            SqlCommand cmd = new SqlCommand("select Cat_Desc from POS_Cat_MST where ID in(Select CATID from POS_Item_Mst where ID=@itemcode)");
            cmd.Parameters.AddWithValue("@itemcode", itemcode);
            cmd.Connection = @global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["Cat_Desc"].ToString();
                
            }
            dr.Dispose();
            cmd.Dispose();
            return catcode;
        }
        /// <summary>
        /// Reloads the grid for the code in txtcombocode, discarding rows added but not saved. Each
        /// stored row joined to its item becomes a grid row in the designer's column order
        /// (category ID, category description, item code, item name, qty, min, max, default,
        /// Delete), which btnok_Click reads back by cell index. txtcomboDesc is overwritten from
        /// each row, so the last row's description remains; with no rows it is left unchanged.
        /// </summary>
        private void bindgrid()
        {
            try
            {
                grdopen.Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter("select a.Combo_Code,b.Item_Desc,a.combo_Desc,a.Status,a.Typ,a.Item_Qty,a.Item_Code,a.category,a.catmax,a.catmin,a.isdefault,a.Item_Rate,a.Item_Taxstru from POS_Combo_Item_Mst a, POS_Item_Mst b where a.Item_Code=b.ID and a.Combo_Code=@combocode", @global.conn);
                da.SelectCommand.Parameters.AddWithValue("@combocode", txtcombocode.Text);
                DataSet ds = new DataSet();
                da.Fill(ds);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    txtcomboDesc.Text = row["combo_Desc"].ToString();
                     // Example: a stored row with category 3, item 105, qty 2, catmin 0, catmax 1
                     // fills cells 0 to 6 with 3, the category name, 105, the item name, 2, 0 and
                     // 1.
                     string[] arr2 = new string[] {row["category"].ToString(), findcatcode(row["Item_Code"].ToString()) , row["Item_Code"].ToString(), row["Item_Desc"].ToString(), row["Item_Qty"].ToString(), row["catmin"].ToString(), row["catmax"].ToString(),row["isdefault"].ToString(),"Delete" };
                    
                    object[] rowval2 = arr2;
                        grdopen.Rows.Add(rowval2);

                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }
        /// <summary>
        /// Replaces the combo code with the one picked in the two-column help over
        /// POS_Combo_Item_MST and reloads the grid for it.
        /// </summary>
        private void btncomphelp_Click(object sender, EventArgs e)
        {
            txtcombocode.Text = @global.objmain.Help_TwoColumn("POS_Combo_Item_MST", "Combo_Code", "Combo_Desc", "Code", "Description", "Combo Item Help", 100, 700, "");
            txtcombocode.Focus();
            bindgrid();
        }

        private void btnAddHD_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Maps the type name to one letter: "Fixed" gives "F", "Open" gives "O", and any other
        /// text, including empty, gives an empty string. The comparison is case-sensitive.
        /// </summary>
        private string findcombotype(string typ)
        {
            string type = "";
            if (typ == "Fixed")
                type = "F";
            else if (typ == "Open")
                type = "O";
            return type;
          
        }

        /// <summary>
        /// Saves by replacing, not merging: after the blank-field checks and a check that some grid
        /// row has a category ID in cell 0, one transaction sets item_Combo to 'C' on the
        /// POS_ITEM_MST row whose ID equals the combo code, deletes every POS_Combo_Item_Mst row
        /// for the code and inserts one row per grid row. Rows with an empty cell 0 are skipped in
        /// both the check and the inserts.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtcombocode.Text == "")
            {
                MessageBox.Show("Combo Code Can't be Blank", "Combo Code");
                txtcombocode.Focus(); return;
            }
            if (txtcomboDesc.Text == "")
            {
                MessageBox.Show("Combo Description Can't be Blank", "Combo Description");
                txtcomboDesc.Focus(); return;
            }

                SqlCommand cmd = new SqlCommand();
                Boolean flage = false; SqlTransaction objTrans;
                for (int i = 0; i <= grdopen.Rows.Count - 1; i++)
                {
                    if (grdopen.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        flage = true;
                        break;
                    }

                }
                if (flage == false)
                {
                    MessageBox.Show("Add Item First","No Item");
                    return;
                }
            // The update, delete and inserts all share cmd and this transaction, so a failed
            // insert rolls back the delete too and the old rows survive.
            objTrans = @global.conn.BeginTransaction();
            try
            {
                string catcode = "";
                // @combocode is added once for the update and the delete; the insert loop clears
                // and re-adds every parameter for each row.
                cmd.Parameters.AddWithValue("@combocode", txtcombocode.Text);
                if(flage == true)
                {
                    cmd.CommandText = "Update POS_ITEM_MST set item_Combo='C' where ID=@combocode";

                    cmd.Connection = @global.conn;
                    
                      cmd.Transaction = objTrans;
                    cmd.ExecuteNonQuery();
                }
                // Deleting all existing rows first is what makes rows removed from the grid
                // disappear from the table on save.
                cmd.CommandText = "delete from POS_Combo_Item_Mst where combo_code=@combocode ";

                cmd.Connection = @global.conn;
                cmd.Transaction = objTrans;
                cmd.ExecuteNonQuery();
                    for (int i = 0; i <= grdopen.Rows.Count - 1; i++)
                    {

                        if (grdopen.Rows[i].Cells[0].FormattedValue.ToString() != "")
                        {
                            cmd.CommandText = "Insert into POS_Combo_Item_Mst(Combo_Code,Combo_Desc,Item_Code,Item_Qty,Status,UPD_DATE,Category,CatMax,CatMin,IsDefault) values(@combocode,@combodesc,@itemcode,@itemqty,'A',@upddate,@category,@catmax,@catmin,@isdefault)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@combocode", txtcombocode.Text);
                            cmd.Parameters.AddWithValue("@combodesc", txtcomboDesc.Text);
                            cmd.Parameters.AddWithValue("@itemcode", grdopen.Rows[i].Cells[2].FormattedValue.ToString());
                            cmd.Parameters.AddWithValue("@itemqty", grdopen.Rows[i].Cells[4].FormattedValue.ToString());
                            // UPD_DATE is sent as a year/month/day string, not as a DateTime
                            // value.
                            cmd.Parameters.AddWithValue("@upddate", System.DateTime.Now.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@category", grdopen.Rows[i].Cells[0].FormattedValue.ToString());
                            // Cell 6 holds the max and cell 5 the min, matching the Max Qty and
                            // Min. Qty columns.
                            cmd.Parameters.AddWithValue("@catmax", grdopen.Rows[i].Cells[6].FormattedValue.ToString());
                            cmd.Parameters.AddWithValue("@catmin", grdopen.Rows[i].Cells[5].FormattedValue.ToString());
                            // Cell 7 is the Default checkbox column; its formatted value is stored
                            // in its text form.
                            cmd.Parameters.AddWithValue("@isdefault", grdopen.Rows[i].Cells[7].FormattedValue.ToString());
                            cmd.Connection = @global.conn;

                            cmd.Transaction = objTrans;
                            cmd.ExecuteNonQuery();

                        }
                    }

                    objTrans.Commit();
                    
                    btnClear_Click(this, new EventArgs());
                    this.Close();

                
            }
            catch (Exception ex)
            {
                // After the rollback the form stays open with the grid intact, so the user can
                // correct and press OK again.
                objTrans.Rollback();
                MessageBox.Show(ex.Message.ToString(), "Error"); }

        }

        /// <summary>
        /// A non-empty code reloads the grid, so switching codes discards unsaved grid rows; an
        /// empty code leaves the grid as it is.
        /// </summary>
        private void txtcombocode_Leave(object sender, EventArgs e)
        {
            if (txtcombocode.Text != "")
                bindgrid();
        }

        /// <summary>
        /// With KeyPreview set, this runs before the focused control's KeyDown: Enter moves focus
        /// to the next control in tab order, and control handlers that call Focus afterwards
        /// override that move.
        /// </summary>
        private void frmComboItemMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control nxtControl = this.GetNextControl(this.ActiveControl, true);
                if (nxtControl != null) nxtControl.Focus();
            }

        }

        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
           
        }

        /// <summary>
        /// Every category change resets the limits to min 0 and max 1, so limits for a category
        /// must be entered after choosing it.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
                txtMinQty.Text = "0";
                txtMaxQty.Text = "1";
        }

        /// <summary>
        /// Appends one grid row from the entry fields after checking that category, item name, qty,
        /// max and min are present. Item presence is judged by txtItemOpen, which filldataOpen
        /// fills from the code. The row follows bindgrid's column order, with the category ID from
        /// SelectedValue in hidden cell 0 and its text in cell 1.
        /// </summary>
        private void btnaddOpen_Click(object sender, EventArgs e)
        {
            if (cbocategory.Text == "" || cbocategory.SelectedValue == null)
            {
                MessageBox.Show("Select Category", "Category");
                cbocategory.Focus();  return;
            }
            if (txtItemOpen.Text == "")
            {
                MessageBox.Show("Item Can't be Blank", "Item"); txtItemOpen.Focus(); return; }
            if (txtQtyOpen.Text == "")
            {
                MessageBox.Show("Qty Can't be Blank", "Qty"); return; }
            if (txtMaxQty.Text == "")
            {
                MessageBox.Show("Category Maximum Qty Can't be Blank", "Qty"); return; }
            if (txtMinQty.Text == "")
            {
                MessageBox.Show("Category Minimum Qty Can't be Blank", "Qty"); return; }
            
            string taxstruc = "";
            string taxstrval = "";
            string[] arr2 = new string[] {cbocategory.SelectedValue.ToString(), cbocategory.Text, txtcodeopen.Text, txtItemOpen.Text, txtQtyOpen.Text,  txtMinQty.Text,txtMaxQty.Text,chkisDefault.Checked.ToString(), "Delete" };
            object[] rowval2 = arr2;
            grdopen.Rows.Add(rowval2);
            clearitem();
        }
        /// <summary>
        /// Clears item, code, qty and default, then returns focus to the code box; category, min
        /// and max are left as they are, so the next item in the same category reuses them.
        /// </summary>
        private void clearitem()
        {
            txtItemOpen.Text = "";
            txtcodeopen.Text = "";
             txtQtyOpen.Text = ""; chkisDefault.Checked = false;
           txtcodeopen.Focus();
        }
        /// <summary>
        /// Paints the item panel with a vertical gradient of the colours from Get_bakcolor and
        /// Get_forcolor; paint errors are ignored.
        /// </summary>
        private void panelopen_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, @global.objmain.Get_bakcolor(), @global.objmain.Get_forcolor(), 90.0F))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            catch
            {
            }
        }

        private void filldatafixed()
        {
        }
        private void btnfixeditemhelp_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looks up the item whose ID is the typed code, doubling single quotes before building the
        /// SQL text, and copies its description into txtItemOpen. If no item matches, txtItemOpen
        /// keeps its previous text.
        /// </summary>
        private void filldataOpen()
        {
            DataSet ds = new DataSet();
            ds = global.GetDataset("Select * from POS_Item_Mst where ID='" + txtcodeopen.Text.Replace("'", "''") + "'", "tbl");
            foreach (DataRow row in ds.Tables[0].Rows)
            {

                txtItemOpen.Text = row["Item_Desc"].ToString();

            }
        }
        /// <summary>
        /// Needs category text, then opens item help limited to items whose CATID is the selected
        /// category ID; when a code comes back, its name is loaded and focus returns to the code
        /// box.
        /// </summary>
        private void btnopenitemhelp_Click(object sender, EventArgs e)
        {
            if (cbocategory.Text != "")
            {
                txtcodeopen.Text = @global.objmain.Help_TwoColumn("POS_ITEM_MST", "ID", "ITEM_DESC", "Item ID", "Item Description", "Item Help", 100, 300, "CATID='" + cbocategory.SelectedValue.ToString() + "'");
                if (txtcodeopen.Text != "")
                {
                    filldataOpen();
                    txtcodeopen.Focus();
                }
            }
            else
            {
                MessageBox.Show("Select Category", "Category");
            }
        }

        /// <summary>
        /// Enter jumps to the qty box and suppresses the key press so no character or beep follows;
        /// F1 opens the item help.
        /// </summary>
        private void txtcodeopen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtQtyOpen.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.F1)
                this.btnopenitemhelp_Click(this, new EventArgs());
        }

        /// <summary>
        /// Enter moves from qty to the Max. Qty box outside the item panel.
        /// </summary>
        private void txtQtyOpen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
               txtMaxQty.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void txtCatMax_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                txtcodeopen.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void cboTax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                chkisDefault.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter on the checkbox adds the current entry as a grid row, the same as clicking the add
        /// button.
        /// </summary>
        private void chkisDefault_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; btnaddOpen_Click(this, new EventArgs());
            }
        }

        private void txtcodefixed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.F1)
                btnfixeditemhelp_Click(this, new EventArgs());
        }

        private void txtcodeopen_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the code box fills the item name that btnaddOpen_Click checks for.
        /// </summary>
        private void txtcodeopen_Leave(object sender, EventArgs e)
        {
            filldataOpen();
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }

        /// <summary>
        /// Removes the clicked row when the click is in the column headed "Delete" and the row has
        /// category text in cell 1; any exception is shown in a message box.
        /// </summary>
        private void grdopen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdopen.Columns[e.ColumnIndex].HeaderText == "Delete")
                {
                    if (grdopen.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
                    {
                        grdopen.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }
    }
}
