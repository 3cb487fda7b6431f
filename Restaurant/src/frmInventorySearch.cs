/*
 * A Windows Forms dialog that looks up inventory and vendor data in SQL Server and shows the rows
 * in a grid. The top radio group picks the field to match (item code, item name, category,
 * reference number or vendor), and the second pair picks the scope (master records or
 * transactions). btnsearch_Click combines the two choices to pick one of ten SQL queries. It binds
 * the result to grd and then sets column widths by position. The field handlers change only the
 * caption and scope labels. Colours come from getters on global.objmain and are used by the form
 * painter, the button bitmaps and the cell painter. Queries run on the shared global.conn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Restaurant {
    public partial class frmInventorySearch : Form {
        /// <summary>
        /// InitializeComponent builds the controls and wires every handler, leaving Item Code and
        /// Master checked as the starting choice.
        /// </summary>
        public frmInventorySearch() {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Fills the whole client area with a 90-degree gradient between the two form colours from
        /// global.objmain. Any exception, for example from a getter, is swallowed so painting never
        /// throws, and the form then shows its plain white BackColor.
        /// </summary>
        private void frmInventorySearch_Paint(object sender, PaintEventArgs e) {
            try {
                using (LinearGradientBrush backbrush = new LinearGradientBrush(ClientRectangle,
                        global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0f)) {
                    e.Graphics.FillRectangle(backbrush, ClientRectangle);
                }
            } catch { }
        }

        /// <summary>
        /// Makes one vertical gradient bitmap sized from btnsearch and gives it to every Button
        /// directly inside panel1, which includes btnclose. Afterwards btnclose gets its own red
        /// gradient. The red block must stay after the loop, or the loop would overwrite it. Each
        /// Graphics object is disposed by its using block, while the bitmaps stay alive as
        /// BackgroundImage values.
        /// </summary>
        private void ColorButton() {
            Bitmap TopBarButtonImage = new Bitmap(btnsearch.Width, btnsearch.Height);
            Graphics G;
            using (G = Graphics.FromImage(TopBarButtonImage)) {
                Rectangle ImageRectangle = new Rectangle(0, 0, TopBarButtonImage.Width, TopBarButtonImage.Height);
                using (LinearGradientBrush LGbrush = new LinearGradientBrush(ImageRectangle,
                        global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical)) {
                    G.FillRectangle(LGbrush, ImageRectangle);
                }
            }
            // OfType<Button> sees only direct children of panel1, so buttons in other panels keep
            // their default look.
            foreach (Control b in panel1.Controls.OfType<Button>()) {
                b.BackgroundImage = TopBarButtonImage;
                b.ForeColor = global.objmain.Get_btnForecolor();
            }

            Bitmap btncloseg = new Bitmap(btnclose.Width, btnclose.Height);
            using (G = Graphics.FromImage(btncloseg)) {
                Rectangle ImageRectangle1 = new Rectangle(0, 0, btncloseg.Width, btncloseg.Height);
                using (LinearGradientBrush LGbrush1 = new LinearGradientBrush(ImageRectangle1,
                        Color.Red, Color.DarkRed, LinearGradientMode.Vertical)) {
                    G.FillRectangle(LGbrush1, ImageRectangle1);
                }
            }
            btnclose.BackgroundImage = btncloseg;
            btnclose.ForeColor = Color.White;
        }

        private void btnsearch_Click(object sender, EventArgs e) {
            try {
                // da is assigned only inside a branch, and each branch uses it only after
                // assigning it, so no path touches it while it is null.
                SqlDataAdapter da = null;
                DataTable dt = new DataTable();
                if (OptItemCode.Checked) {
                    if (optMaster.Checked) {
                        // The master query inner-joins items to categories on CAT_CODE = CAT_ID,
                        // so an item with no matching category row is left out. It returns three
                        // columns: Code, Description and Category.
                        da = new SqlDataAdapter("select ID as [Code],name as [Description],b.CAT_DESC as [Category] from POS_INV_Item_Mst a,POS_INV_CAT_MST b " +
                            " where a.CAT_CODE=b.CAT_ID   and  ID like @search order by ID ", global.conn);
                    } else {
                        // The transaction query returns seven columns: Code, Description, Ref_No,
                        // DT, Qty, Trans. Type and Store. The CASE turns each TRN_TYPE code into a
                        // label, and a code missing from the list yields NULL.
                        da = new SqlDataAdapter("select a.ID as [Code],name as [Description],Ref_No,DT,Qty,case TRN_TYPE when 'GR' then 'Goods Receipt Note' when 'SP' then 'Stock Purchase' " +
                            "when 'IE' then 'Issue Entry' when 'RE' then 'Receipt Entry' when 'SW' then 'Stock Wastage' when 'ST' then 'Stock Transfer' when 'TR' then 'Transfer Receipt' " +
                            "when 'CO' then 'Consumption' when 'MI' then 'Manual Increase'  when 'MD' then 'Manual Decrease'   when 'SR' then 'Stock Return' end as [Trans. Type],S_CODE As Store from POS_INV_Item_Mst a,POS_INV_ITEM_TRN b " +
                            " where a.ID=b.code and a.ID like @search order by AUTO_ID ", global.conn);
                    }
                    da.SelectCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
                    da.Fill(dt);
                    grd.DataSource = dt;
                    // Widths are set by column index, so they match the query's column order.
                    // Master results have three columns and transaction results have seven.
                    // Adding, removing or reordering a column in the SQL means changing these
                    // indexes too.
                    if (optMaster.Checked) {
                        grd.Columns[0].Width = 100;
                        grd.Columns[1].Width = 220;
                        grd.Columns[2].Width = 100;
                    } else {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 180;
                        grd.Columns[2].Width = 70;
                        grd.Columns[3].Width = 70;
                        grd.Columns[4].Width = 50;
                        grd.Columns[5].Width = 120;
                        grd.Columns[6].Width = 100;
                    }
                } else if (optItemName.Checked) {
                    if (optMaster.Checked) {
                        da = new SqlDataAdapter("select ID as [Code],name as [Description],b.CAT_DESC as [Category] from POS_INV_Item_Mst a,POS_INV_CAT_MST b " +
                            " where a.CAT_CODE=b.CAT_ID   and  name like @search order by ID ", global.conn);
                    } else {
                        // This variant adds Batch_No after Qty, giving eight columns. The seven
                        // widths below therefore land on Batch_No at index 5 and Trans. Type at
                        // index 6, and Store keeps its default width.
                        da = new SqlDataAdapter("select a.ID as [Code],name as [Description],Ref_No,DT,Qty,Batch_No,case TRN_TYPE when 'GR' then 'Goods Receipt Note' when 'SP' then 'Stock Purchase' " +
                            "when 'IE' then 'Issue Entry' when 'RE' then 'Receipt Entry' when 'SW' then 'Stock Wastage' when 'ST' then 'Stock Transfer' when 'TR' then 'Transfer Receipt' " +
                            "when 'CO' then 'Consumption'  when 'SR' then 'Stock Return'  when 'MI' then 'Manual Increase'  when 'MD' then 'Manual Decrease' end as [Trans. Type],S_CODE As Store from POS_INV_Item_Mst a,POS_INV_ITEM_TRN b " +
                            " where a.ID=b.code and a.name like @search order by AUTO_ID ", global.conn);
                    }
                    da.SelectCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
                    da.Fill(dt);
                    grd.DataSource = dt;
                    if (optMaster.Checked) {
                        grd.Columns[0].Width = 100;
                        grd.Columns[1].Width = 220;
                        grd.Columns[2].Width = 100;
                    } else {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 180;
                        grd.Columns[2].Width = 70;
                        grd.Columns[3].Width = 70;
                        grd.Columns[4].Width = 50;
                        grd.Columns[5].Width = 120;
                        grd.Columns[6].Width = 100;
                    }
                } else if (OptCategory.Checked) {
                    if (optMaster.Checked) {
                        // Matches against the category description instead of the item, and sorts
                        // by CAT_CODE so the items of each category come out together.
                        da = new SqlDataAdapter("select ID as [Code],name as [Description],b.CAT_DESC as [Category] from POS_INV_Item_Mst a,POS_INV_CAT_MST b " +
                            " where a.CAT_CODE=b.CAT_ID   and  b.CAT_DESC like @search order by CAT_CODE ", global.conn);
                    } else {
                        // A third join to the category table lets the text be matched against
                        // Cat_Desc while each row still comes from the item transaction table.
                        da = new SqlDataAdapter("select a.ID as [Code],name as [Description],Ref_No,DT,Qty,case TRN_TYPE when 'SP' then 'Stock Purchase' when 'GR' then 'Good Receipt Note' " +
                            "when 'IE' then 'Issue Entry' when 'RE' then 'Receipt Entry' when 'SW' then 'Stock Wastage' when 'ST' then 'Stock Transfer' when 'TR' then 'Transfer Receipt' " +
                            "when 'CO' then 'Consumption'  when 'MI' then 'Manual Increase'  when 'MD' then 'Manual Decrease'  when 'SR' then 'Stock Return' end as [Trans. Type],S_CODE As Store from POS_INV_Item_Mst a,POS_INV_ITEM_TRN b,POS_INV_CAT_MST c" +
                            " where a.Cat_Code=c.CAT_ID and a.ID=b.code and  c.Cat_Desc like @search order by AUTO_ID ", global.conn);
                    }
                    da.SelectCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
                    da.Fill(dt);
                    grd.DataSource = dt;
                    if (optMaster.Checked) {
                        grd.Columns[0].Width = 100;
                        grd.Columns[1].Width = 220;
                        grd.Columns[2].Width = 100;
                    } else {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 180;
                        grd.Columns[2].Width = 70;
                        grd.Columns[3].Width = 70;
                        grd.Columns[4].Width = 50;
                        grd.Columns[5].Width = 120;
                        grd.Columns[6].Width = 100;
                    }
                } else if (OptReferenceNumber.Checked) {
                    if (optMaster.Checked) {
                        // With the first scope option checked, this branch reads POS_INV_ORDER_TRN
                        // instead of a master table. It maps the PO, IN and RO codes and sorts by
                        // date. Its seven columns match the seven widths set below. For this
                        // field, OptReferenceNumber_CheckedChanged relabels the two scope options.
                        da = new SqlDataAdapter("select a.ID as [Code],name as [Description],Ref_No,DT,Qty,case TRN_TYPE when 'PO' then 'Purchase Order' when 'IN' then 'INDENT' when 'RO' then 'Recovery Entry' end as [Trans. Type],S_CODE As Store from POS_INV_Item_Mst a,POS_INV_ORDER_TRN b " +
                           " where a.ID=b.code and Ref_No like @search order by DT", global.conn);
                    } else {
                        da = new SqlDataAdapter("select a.ID as [Code],name as [Description],Ref_No,DT,Qty,case TRN_TYPE when 'GR' then 'Goods Receipt Note' when 'SP' then 'Stock Purchase' " +
                            "when 'IE' then 'Issue Entry' when 'RE' then 'Receipt Entry' when 'SW' then 'Stock Wastage' when 'ST' then 'Stock Transfer' when 'TR' then 'Transfer Receipt' " +
                            "when 'CO' then 'Consumption'  when 'SR' then 'Stock Return'  when 'MI' then 'Manual Increase'  when 'MD' then 'Manual Decrease' end as [Trans. Type],S_CODE As Store from POS_INV_Item_Mst a,POS_INV_ITEM_TRN b " +
                            " where a.ID=b.code and Ref_No like @search order by AUTO_ID ", global.conn);
                    }
                    da.SelectCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
                    da.Fill(dt);
                    grd.DataSource = dt;
                    if (optMaster.Checked) {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 200;
                        grd.Columns[2].Width = 70;
                        grd.Columns[3].Width = 70;
                        grd.Columns[4].Width = 50;
                        grd.Columns[5].Width = 120;
                        grd.Columns[6].Width = 100;
                    } else {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 180;
                        grd.Columns[2].Width = 70;
                        grd.Columns[3].Width = 70;
                        grd.Columns[4].Width = 50;
                        grd.Columns[5].Width = 120;
                        grd.Columns[6].Width = 100;
                    }
                } else if (OptVendor.Checked) {
                    if (optMaster.Checked) {
                        // The vendor master query reads only POS_Vendor_Mst and returns three
                        // columns: Code, Description and Status.
                        da = new SqlDataAdapter("select ID as [Code],name as [Description],Status from POS_Vendor_Mst " +
                            " where  Name like @search order by ID ", global.conn);
                    } else {
                        // Links each stock transaction to a bill through the Ref_No and TRN_Type
                        // pair, and the bill to a vendor through Vendorid, then matches the vendor
                        // name. A transaction appears once for every bill row that matches that
                        // pair.
                        da = new SqlDataAdapter("select a.ID as [Code],name as [Description],Ref_No,DT,Qty,case TRN_TYPE when 'GR' then 'Goods Receipt Note' when 'SP' then 'Stock Purchase' " +
                            "when 'IE' then 'Issue Entry' when 'RE' then 'Receipt Entry' when 'SW' then 'Stock Wastage' when 'ST' then 'Stock Transfer' when 'TR' then 'Transfer Receipt' " +
                            "when 'CO' then 'Consumption' when 'SR' then 'Stock Return' when 'MI' then 'Manual Increase' when 'MD' then 'Manual Decrease' end as [Trans. Type],S_CODE As Store " +
                            "from POS_INV_Item_Mst a,POS_INV_ITEM_TRN b, POS_INV_BILL_TRN c,POS_VENDOR_MST d  where b.REF_No=c.REF_No and b.TRN_Type=c.TRN_Type " +
                            "and c.Vendorid=d.ID and a.ID=b.code and d.Name like @search order by AUTO_ID ", global.conn);
                    }
                    da.SelectCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text + "%");
                    da.Fill(dt);
                    grd.DataSource = dt;
                    if (optMaster.Checked) {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 200;
                        grd.Columns[2].Width = 70;
                    } else {
                        grd.Columns[0].Width = 80;
                        grd.Columns[1].Width = 180;
                        grd.Columns[2].Width = 70;
                        grd.Columns[3].Width = 70;
                        grd.Columns[4].Width = 50;
                        grd.Columns[5].Width = 120;
                        grd.Columns[6].Width = 100;
                    }
                }
            } catch (Exception excep) {
                // Only the exception message is shown. The dialog stays open, so the user can
                // change the input and search again.
                MessageBox.Show(excep.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// For data cells only (header cells have row or column index -1), fills a diagonal
        /// gradient between the grid's back and fore colour getters. It then paints only the cell
        /// text and border on top. Setting Handled stops the default painting, which would cover
        /// the gradient. Because the selection background is never painted, selected rows stand out
        /// only through the blue SelectionForeColor set in the designer.
        /// </summary>
        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex != -1 && e.ColumnIndex != -1) {
                Brush gridBrush = new LinearGradientBrush(e.CellBounds,
                    global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                e.Paint(e.CellBounds,
                    DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e) {
        }

        private void panel3_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// None of the field handlers checks the sender's Checked value. They run on both check and
        /// uncheck, and write only label text, never touching the query choice, which is read from
        /// the radio buttons at search time.
        /// </summary>
        private void OptItemCode_CheckedChanged(object sender, EventArgs e) {
            optMaster.Text = "Master";
            optTransaction.Text = "Transaction";
            lblCaption.Text = "Type Item Code";
        }

        private void optItemName_CheckedChanged(object sender, EventArgs e) {
            optMaster.Text = "Master";
            optTransaction.Text = "Transaction";
            lblCaption.Text = "Type Item Description";
        }

        private void OptCategory_CheckedChanged(object sender, EventArgs e) {
            optMaster.Text = "Master";
            optTransaction.Text = "Transaction";
            lblCaption.Text = "Type Item Category Code";
        }

        /// <summary>
        /// Sets the caption from the current scope: item code under Master, batch number otherwise.
        /// </summary>
        private void OptBatchNumber_CheckedChanged(object sender, EventArgs e) {
            optMaster.Text = "Master";
            optTransaction.Text = "Transaction";
            if (optMaster.Checked)
                lblCaption.Text = "Type Item Code";
            else
                lblCaption.Text = "Type Batch Number";
        }

        /// <summary>
        /// Renames the scope options for the order-table branch of the search. Every other field
        /// handler puts back "Master" and "Transaction".
        /// </summary>
        private void OptReferenceNumber_CheckedChanged(object sender, EventArgs e) {
            optMaster.Text = "Non Stock Transaction";
            optTransaction.Text = "Stock Transaction";
            lblCaption.Text = "Type Reference Number";
        }

        private void OptVendor_CheckedChanged(object sender, EventArgs e) {
            optMaster.Text = "Master";
            optTransaction.Text = "Transaction";
            lblCaption.Text = "Type Vendor Code";
        }

        private void optMaster_CheckedChanged(object sender, EventArgs e) {
        }

        private void optTransaction_CheckedChanged(object sender, EventArgs e) {
        }

        private void frmInventorySearch_Activated(object sender, EventArgs e) {
        }

        /// <summary>
        /// Applies global.ResizeAll before ColorButton. ColorButton sizes its bitmaps from the
        /// buttons' Width and Height at call time, so any size change made earlier shows up in the
        /// gradients. The grid background is set here because the designer colour is fixed.
        /// </summary>
        private void frmInventorySearch_Load(object sender, EventArgs e) {
            global.ResizeAll(this);
            grd.BackgroundColor = global.objmain.Get_grdbackcolor();
            ColorButton();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this sees keys typed in any child control.
        /// Character 27 is Escape, and the form closes only after the user confirms with Yes.
        /// </summary>
        private void frmInventorySearch_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)27) {
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    Close();
            }
        }

        /// <summary>
        /// Drops apostrophe keystrokes from the search box. Only typed characters pass through this
        /// handler; text pasted into the box is not filtered here.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\'') { e.Handled = true; }
        }
    }
}
