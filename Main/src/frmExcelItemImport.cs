/*
 * Imports item master data from spreadsheets into the POS database and exports the item list back
 * to a spreadsheet. The Import button sends the chosen file either to a manufacturer-only import
 * or to ReadExcel, which drives Excel through COM and creates or updates items with one price per
 * active outlet; the other import routines read named sheets through OLE DB instead. Every
 * database call goes through the shared connection globalclass.conn, so each lookup closes its
 * reader before the next command runs on it. The lookup helpers turn sheet descriptions into
 * master IDs, and some of them create the missing master row first. When Yes is chosen, the export
 * writes the column layout that ReadExcel reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Excel= Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Main
{

    public partial class frmExcelItemImport : Form
    {
        /// <summary>
        /// Chooses the import path in btnSalesOk_Click: the value "MNF" runs the manufacturer
        /// import, and any other value, including this empty default, runs ReadExcel. Set it before
        /// Import is pressed.
        /// </summary>
        public string openoption="";
        public frmExcelItemImport()
        {
            InitializeComponent();
        }

     
        private void btncloseSales_Click(object sender, EventArgs e)
        {
            // Closes without importing; Escape reaches the same Close through the key handler, but
            // only after a Yes confirmation.
            Close();
        }
        /// <summary>
        /// Looks up a category by its exact description and returns its ID, or an empty string when
        /// none matches. The out colour starts as a fixed default and is overwritten with the
        /// category's BACKCOLOR only on a match, so a caller always gets some colour string, even
        /// for an unknown category. If a description is duplicated, only the first row read is
        /// used.
        /// </summary>
        private string findcategorycode(string catdesc,out string catcolor)
        {
            string catcode="";
            catcolor = "-5952982";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = "select ID,BACKCOLOR from POS_CAT_MST where CAT_DESC=@desc";
            cmd1.Parameters.AddWithValue("@desc", catdesc);
            cmd1.Connection = globalclass.conn;
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["ID"].ToString();
                catcolor = dr["BACKCOLOR"].ToString();
            }
            // Closing the reader here frees globalclass.conn for the caller's next command, which
            // would otherwise fail while this reader stays open.
            dr.Dispose();
            cmd1.Dispose();
            return catcode;
        }
        /// <summary>
        /// Lookup-only kitchen search: returns the ID for an exact KIT_DESC match, or an empty
        /// string, and never creates a row. The item imports pass the result straight into KITID,
        /// so an unknown kitchen name reaches the insert or update as an empty string.
        /// </summary>
        private string findgenrecode(string catdesc)
        {
            string catcode = "";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = "select ID from POS_KIT_MST where KIT_DESC=@desc";
            cmd1.Parameters.AddWithValue("@desc", catdesc);
            cmd1.Connection = globalclass.conn;
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["ID"].ToString();
            }
            dr.Dispose();
            cmd1.Dispose();
            return catcode;
        }
        /// <summary>
        /// Returns the kitchen ID for a description and creates the kitchen when it is missing. A
        /// new kitchen gets the next auto-numbered ID, which is returned as for an existing one.
        /// </summary>
        private string findgenrecodesalt(string catdesc)
        {
            string catcode = "";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = "select ID from POS_KIT_MST where KIT_DESC=@desc";
            cmd1.Parameters.AddWithValue("@desc", catdesc);
            cmd1.Connection = globalclass.conn;
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["ID"].ToString();
            }
            else
            {
                // The first reader is closed before the insert because the shared connection
                // can hold only one open reader.
                dr.Dispose();
                cmd1.Dispose();
                int rc = 0;
                // SCOPE_IDENTITY in the same batch returns the ID of the kitchen just inserted,
                // the column the lookup branch returns and items store as KITID.
                cmd1.CommandText = "insert into POS_kit_mst(KIT_DESC,status) values(@desc,'A');select SCOPE_IDENTITY()";
                cmd1.Connection = globalclass.conn;
                // The @desc parameter added for the lookup is still on the command, so the insert
                // uses it without adding it again.
                dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    // If the batch returns no row, rc stays 0 and "0" is returned as the kitchen
                    // ID.
                    rc = Convert.ToInt32(dr[0]);
                }
                dr.Dispose();
                cmd1.Dispose();
                catcode = rc.ToString();
            }
            // On the lookup path this is the only place the reader and command are closed; on the
            // insert path they are already closed, and disposing them again has no further effect.
            dr.Dispose();
            cmd1.Dispose();
            return catcode;
        }

        /// <summary>
        /// Returns the UOM ID for an exact description, defaulting to "0" rather than an empty
        /// string when nothing matches; an unknown unit such as "Box" yields "0". Unlike the
        /// kitchen, packing and manufacturer helpers, it never creates a missing unit.
        /// </summary>
        private string finduom(string catdesc)
        {
            string catcode = "0";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = "select ID from POS_uom_MST where uom_DESC=@desc";
            cmd1.Parameters.AddWithValue("@desc", catdesc);
            cmd1.Connection = globalclass.conn;
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["ID"].ToString();
            }
            dr.Dispose();
            cmd1.Dispose();
            return catcode;
        }

        /// <summary>
        /// Reverse of finduom, used by the export to turn a stored UOM ID back into its
        /// description. It fills a DataSet instead of holding a reader open. If several rows share
        /// the ID the last one wins, and no row gives an empty string.
        /// </summary>
        private string finduomdesc(string uomid)
        {
            string catcode = "";
            DataSet dt = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter("select UOM_DESC from POS_uom_MST where ID=@id", globalclass.conn);
            sda.SelectCommand.Parameters.AddWithValue("@id", uomid);
            sda.Fill(dt, "tbl");
            foreach (DataRow dtrow in dt.Tables[0].Rows)
            {
                catcode = dtrow["UOM_DESC"].ToString();
            }
            return catcode;
        }

        /// <summary>
        /// Returns the manufacturer code for an exact name, creating the manufacturer with the next
        /// numeric code when the name is missing, so the caller always gets a code it can store on
        /// the item.
        /// </summary>
        private string findmanufacturecode(string catdesc)
        {
            string catcode = "";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = "select code from POS_manufacture where name=@name";
            cmd1.Parameters.AddWithValue("@name", catdesc);
            cmd1.Connection = globalclass.conn;
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["code"].ToString();
            }
            else
            {
                dr.Dispose();
                cmd1.Dispose();
                int rc = 0;
                // The next code is one above the largest stored code read as an integer: with
                // codes 3 and 7 stored, the new code is 8. The conversion depends on every stored
                // code being numeric.
                cmd1.CommandText = "select max(convert(int,code)) from POS_manufacture";
                cmd1.Connection = globalclass.conn;
                dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    // MAX over an empty table still returns one row holding NULL, which ToString
                    // turns into an empty string; that case starts numbering at 1.
                    if (dr[0].ToString() != "")
                        rc = Convert.ToInt32(dr[0]) + 1;
                    else
                        rc = 1;
                }
                dr.Dispose();
                cmd1.Dispose();
                // The code is written as text, the same form the lookup reads back; @name is the
                // parameter added for the lookup and still on the command.
                cmd1.CommandText = "insert into POS_manufacture(code,Name,sts) values('" + rc.ToString() + "',@name,'A')";
                cmd1.Connection = globalclass.conn;
                cmd1.ExecuteNonQuery();
                catcode = rc.ToString();
            }
            dr.Dispose();
            cmd1.Dispose();
            return catcode;
        }

        /// <summary>
        /// Returns the code of a packing entry, a POS_online_Mst row flagged PK, for a description,
        /// creating the entry when it is missing. Entries with any other flag are ignored even if
        /// their description matches.
        /// </summary>
        private string findpackingcode(string catdesc)
        {
            string catcode = "";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = "select code from POS_online_Mst where description=@desc and flag='PK'";
            cmd1.Parameters.AddWithValue("@desc", catdesc);
            cmd1.Connection = globalclass.conn;
            SqlDataReader dr = cmd1.ExecuteReader();
            if (dr.Read())
            {
                catcode = dr["code"].ToString();
            }
            else
            {
                dr.Dispose();
                cmd1.Dispose();
                cmd1.CommandText = "insert into POS_online_Mst(DESCRIPTION,status,flag) values(@desc,'A','PK')";
                cmd1.Connection = globalclass.conn;
                cmd1.ExecuteNonQuery();
                // The insert supplies no code, so the code is read back by description and flag;
                // with several matching rows the first one read is used.
                cmd1.CommandText = "select code from POS_online_Mst WHERE DESCRIPTION=@desc AND FLAG='PK'";
                cmd1.Connection = globalclass.conn;
                dr = cmd1.ExecuteReader();
                if (dr.Read())
                {
                    catcode = dr["CODE"].ToString();
                }
                dr.Dispose();
                cmd1.Dispose();
            }

            dr.Dispose();
            cmd1.Dispose();
            return catcode;

        }
        /// <summary>
        /// Appends one line to a log in the application folder, one file per day named from the
        /// current day, month and four-digit year. Any failure to open or write the file is
        /// swallowed so that logging never stops an import; in that case the message is lost.
        /// </summary>
        private void importlog(string str)
        {
            StreamWriter op;
            try
            {
                op = new StreamWriter(Application.StartupPath + "/ItemImport" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
                op.WriteLine(str);
                op.Close();

            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps a tax structure name to its ID. An unknown name gives an empty string, and with
        /// duplicate names the last row returned wins.
        /// </summary>
        private string findtaxstruid(string taxstru)
        {
            string rc = "";
            DataSet dt = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter("select ID from POS_TaXStru where TaxStruName=@name", globalclass.conn);
            sda.SelectCommand.Parameters.AddWithValue("@name", taxstru);
            sda.Fill(dt, "tbl");
            foreach (DataRow dtrow in dt.Tables[0].Rows)
            {
                rc = dtrow["ID"].ToString();
            }
            return rc;
        }
        /// <summary>
        /// Inverse of findtaxstruid, used by the export: turns an ID into its name, or an empty
        /// string when the ID is unknown or empty, as it is when findrate found no rate row.
        /// </summary>
        private string findtaxstruName(string taxstru)
        {
            string rc = "";
            DataSet dt = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter("select TaxStruName from POS_TaXStru where ID=@id", globalclass.conn);
            sda.SelectCommand.Parameters.AddWithValue("@id", taxstru);
            sda.Fill(dt, "tbl");
            foreach (DataRow dtrow in dt.Tables[0].Rows)
            {
                rc = dtrow["TaxStruName"].ToString();
            }
            return rc;
        }
        /// <summary>
        /// Imports the sheet named Sheet1 through OLE DB, matching each item by its Item Name. An
        /// existing item gets its barcode, category, kitchen, cost and unit updated and its outlet
        /// rates replaced. A new item is inserted with a rate row for every outlet. Column names
        /// come from the sheet's header row.
        /// </summary>
        private void importdataREST()
        {
            DataTable dt1 = new System.Data.DataTable("Sheet1");
            try
            {
                string query = "";
                // The provider follows the file extension: ACE for .xlsx and Jet for .xls. Any
                // other extension leaves the connection string empty, so Open fails and the outer
                // catch shows the error. HDR=YES turns the first row into the column names used
                // below, and IMEX=1 reads mixed-type columns as text.
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                    query = string.Format(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1"";", txtFilePath.Text.Trim());
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                    query = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1"";", txtFilePath.Text.Trim());
                OleDbConnection conn = new OleDbConnection(query);
                conn.Open();
                OleDbDataAdapter objDA = new OleDbDataAdapter();
                // The workbook must contain a sheet named Sheet1; SELECT * brings every column,
                // and any column named below that is missing throws when it is read.
                string SelectQuery = "SELECT * FROM [Sheet1$] ";
                OleDbCommand objSelect = new OleDbCommand(SelectQuery, conn);
                objDA.SelectCommand = objSelect;
                objDA.Fill(dt1);
                foreach (DataRow dtrow in dt1.Rows)
                {
                    // Rows with an empty ID cell, including blank rows, are not imported at all.
                    if (dtrow["ID"].ToString() != "")
                    {
                        SqlCommand cmd2 = new SqlCommand();
                        // Items are matched by description, not by code, so renaming an item in
                        // the sheet makes it a new item.
                        cmd2.CommandText = "select * from POS_ITEM_MST where Item_Desc=@name";
                        cmd2.Parameters.AddWithValue("@name", dtrow["Item Name"].ToString());
                        cmd2.Connection = globalclass.conn;
                        SqlDataReader dr1 = cmd2.ExecuteReader();
                        if (dr1.Read())
                        {
                            // The reader is closed before the helper lookups, because each of them
                            // opens its own reader on the same connection.
                            dr1.Dispose();
                            cmd2.Dispose();
                            string itemcatcolor="";
                            string catid = findcategorycode(dtrow["Category"].ToString(), out itemcatcolor);
                            string genreid = findgenrecode(dtrow["Kitchen"].ToString());
                            string taxstructure = findtaxstruid(dtrow["Tax Template"].ToString());
                            // @name from the lookup is still on the command, so Item_Desc is set
                            // to the text it was matched by; @code, from the Item Code cell, picks
                            // the row by ID.
                            cmd2.CommandText = "update POS_item_Mst set Item_Desc=@name," +
                            "Item_Barcode=@barcode,CATID=@cat" +
                            ",KITID=@kit,Item_Cost=@cost" +
                            ",Item_UOM=@unit where ID=@code";
                            cmd2.Parameters.AddWithValue("@barcode", dtrow["Bar Code"].ToString());
                            cmd2.Parameters.AddWithValue("@cat", catid);
                            cmd2.Parameters.AddWithValue("@kit", genreid);
                            cmd2.Parameters.AddWithValue("@cost", dtrow["Cost Price"].ToString());
                            cmd2.Parameters.AddWithValue("@unit", dtrow["Unit"].ToString());
                            cmd2.Parameters.AddWithValue("@code", dtrow["Item Code"].ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            // An empty POS cell applies the sale price to every outlet in
                            // POS_POS_MST, whatever its status; otherwise only outlets whose
                            // description equals the cell get it.
                            if (dtrow["POS"].ToString() == "")
                            {
                                SqlDataAdapter sda = new SqlDataAdapter("select ID from POS_POS_MST", globalclass.conn);
                                DataSet ds = new DataSet();
                                sda.Fill(ds);
                                foreach (DataRow pitem in ds.Tables[0].Rows)
                                {
                                    // Clearing at the top of each pass drops the previous outlet's
                                    // parameters; the @pos and @code added for the delete are then
                                    // reused by the insert that follows.
                                    cmd2.Parameters.Clear();
                                    cmd2.CommandText = "delete from POS_ITEM_RATE where POSID=@pos and ID=@code ";
                                    cmd2.Parameters.AddWithValue("@pos", pitem["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@code", dtrow["Item Code"].ToString());
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                    // The property ID and the system date, formatted yyyy/MM/dd,
                                    // are written into the statement text, while the rate and tax
                                    // go in as parameters. Deleting first leaves one rate row per
                                    // outlet and item.
                                    cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values('" + objmain.propertyID.ToString() +
                                        "',@pos,@code" +
                                        ",'" + Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd") + "',@rate,1,@tax)";
                                    cmd2.Parameters.AddWithValue("@rate", dtrow["Sale Price"].ToString());
                                    cmd2.Parameters.AddWithValue("@tax", taxstructure);
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // Outlets are matched by exact POS_Desc; a name that matches no
                                // outlet writes no rates and leaves the existing ones in place.
                                SqlDataAdapter sda = new SqlDataAdapter("select ID from POS_POS_MST where POS_Desc=@posdesc", globalclass.conn);
                                sda.SelectCommand.Parameters.AddWithValue("@posdesc", dtrow["POS"].ToString());
                                DataSet ds = new DataSet();
                                sda.Fill(ds);
                                foreach (DataRow pitem in ds.Tables[0].Rows)
                                {
                                    cmd2.Parameters.Clear();
                                    cmd2.CommandText = "delete from POS_ITEM_RATE where POSID=@pos and ID=@code ";
                                    cmd2.Parameters.AddWithValue("@pos", pitem["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@code", dtrow["Item Code"].ToString());
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                    cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values('" + objmain.propertyID.ToString() +
                                        "',@posid,@code" +
                                        ",'" + Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd") + "',@rate,1,@tax)";
                                    cmd2.Parameters.AddWithValue("@posid", pitem["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@rate", dtrow["Sale Price"].ToString());
                                    cmd2.Parameters.AddWithValue("@tax", taxstructure);
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            dr1.Dispose();
                            cmd2.Dispose();
                            // Failures while inserting a new item are logged and the loop moves on
                            // to the next row. A failure in the update branch above is not caught
                            // here and ends the whole import at the outer catch.
                            try
                            {
                                string itemcatcolor="";
                                string catid = findcategorycode(dtrow["Category"].ToString(), out itemcatcolor);
                                string genreid = findgenrecode(dtrow["Kitchen"].ToString());
                                // New items take their tax from the Tax Structure column.
                                string taxstructure = findtaxstruid(dtrow["Tax Structure"].ToString());
                                // @name is still the parameter from the description lookup.
                                // Item_Disc, Item_Open, Status and ITEM_COMBO get fixed values,
                                // and backcolor copies the category colour, which is the default
                                // from findcategorycode when the category is unknown.
                                cmd2.CommandText = "Insert into POS_item_Mst(Item_Desc,Item_Scode,Item_Barcode,CATID,Item_Disc,Item_Open,Status,KITID,Item_Cost,Item_UOM,Remark,ITEM_COMBO,backcolor) values(@name" +
                                    ",'',@barcode,@cat,1,0 ,'1',@kit" +
                                    ",@cost,@uom" +
                                    ",'','N',@color)";
                                cmd2.Parameters.AddWithValue("@barcode", dtrow["Bar Code"].ToString());
                                cmd2.Parameters.AddWithValue("@cat", catid);
                                cmd2.Parameters.AddWithValue("@kit", genreid);
                                cmd2.Parameters.AddWithValue("@cost", dtrow["Cost Price"].ToString());
                                cmd2.Parameters.AddWithValue("@uom", dtrow["UOM"].ToString());
                                cmd2.Parameters.AddWithValue("@color", itemcatcolor);
                                cmd2.Connection = globalclass.conn;
                                cmd2.ExecuteNonQuery();

                                SqlDataAdapter sda = new SqlDataAdapter("select ID from POS_POS_MST", globalclass.conn);
                                DataSet ds = new DataSet();
                                sda.Fill(ds);
                                foreach (DataRow pitem in ds.Tables[0].Rows)
                                {
                                    cmd2.Parameters.Clear();
                                    // The item ID in each rate row is the sheet's Item Code cell,
                                    // one row for every outlet in POS_POS_MST.
                                    cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values('" + objmain.propertyID.ToString() +
                                        "',@pos,@code" +
                                        ",'" + Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd") + "',@rate,1,@tax)";
                                    cmd2.Parameters.AddWithValue("@pos", pitem["ID"].ToString());
                                    cmd2.Parameters.AddWithValue("@code", dtrow["Item Code"].ToString());
                                    cmd2.Parameters.AddWithValue("@rate", dtrow["Sale Price"].ToString());
                                    cmd2.Parameters.AddWithValue("@tax", taxstructure);
                                    cmd2.Connection = globalclass.conn;
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                importlog(ex.Message.ToString());
                            }
                        }
                    }

                }
                conn.Close();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Imports Sheet1 through OLE DB, keyed on the Item Code column. Codes that already exist
        /// in POS_ITEM_MST are left untouched, so this routine only adds items. Each new item gets
        /// an item row, with the sale rate and tax stored on the item itself, and a stock row with
        /// S_CODE COMMON and every quantity zero.
        /// </summary>
        private void importdata()
        {
            DataTable dt1 = new System.Data.DataTable("Sheet1");
            try
            {
                string query = "";
                // The provider choice by extension is the same as in importdataREST.
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                    query = string.Format(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1"";", txtFilePath.Text.Trim());
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                    query = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1"";", txtFilePath.Text.Trim());
                OleDbConnection conn = new OleDbConnection(query);
                conn.Open();
                OleDbDataAdapter objDA = new OleDbDataAdapter();
                string SelectQuery = "SELECT * FROM [Sheet1$] ";
                OleDbCommand objSelect = new OleDbCommand(SelectQuery, conn);
                objDA.SelectCommand = objSelect;
                objDA.Fill(dt1);
                foreach (DataRow dtrow in dt1.Rows)
                {
                    
                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_ITEM_MST where ITEM_CODE=@code";
                    // @code stays on the command after the lookup and supplies item_code to both
                    // inserts below.
                    cmd2.Parameters.AddWithValue("@code", dtrow["Item Code"].ToString());
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr1 = cmd2.ExecuteReader();
                    if (dr1.Read())
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                    }
                    else
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                        try
                        {
                            string itemcatcolor = "";
                            string catid = findcategorycode(dtrow["Category"].ToString(), out itemcatcolor);
                            // The Genre cell goes through findgenrecodesalt, so an unknown genre
                            // creates a kitchen row instead of giving an empty ID.
                            String genre = findgenrecodesalt(dtrow["Genre"].ToString());
                            cmd2.CommandText = "Insert into POS_item_Mst(item_code,Item_Desc,Item_Scode,Item_Barcode,Item_Cat,Item_Disc,Item_Open,Status,Item_KIT,Item_Cost,Item_UOM,Shelf,Manufacture,Remark,SALE_RATE,Tax_Str,batch_Active,Item_parameter) values(@code,@name" +
                                ",'',@barcode,@cat,1,0 ,'1',@genre" +
                                ",@cost,@uom" +
                                ",'','','',@sale" +
                                " ,@tax,0,0 )";
                            cmd2.Parameters.AddWithValue("@name", dtrow["Item Name"].ToString());
                            cmd2.Parameters.AddWithValue("@barcode", dtrow["Bar Code"].ToString());
                            cmd2.Parameters.AddWithValue("@cat", catid);
                            cmd2.Parameters.AddWithValue("@genre", genre);
                            cmd2.Parameters.AddWithValue("@cost", dtrow["Cost Price"].ToString());
                            cmd2.Parameters.AddWithValue("@uom", dtrow["UOM"].ToString());
                            cmd2.Parameters.AddWithValue("@sale", dtrow["Sale Price"].ToString());
                            // Tax Structure is stored as written in the sheet, not translated
                            // through findtaxstruid.
                            cmd2.Parameters.AddWithValue("@tax", dtrow["Tax Structure"].ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            // The property ID is written into the statement text; quantities,
                            // levels and opening balance and rate all start at zero.
                            cmd2.CommandText = "insert into POS_INV_ITEM_QOH(code,S_CODE,QOH,QOHAMT,INACTIVE,MAX_LEVEL,MIN_LEVEL,RO_LEVEL,RO_QTY,PROPERTY_ID,OP_BAL,OP_Rate) values(@code,'COMMON',0,0,0,0,0,0,0,'" + objmain.propertyID.ToString() + "',0,0)";
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                           

                        }
                        catch (System.Exception ex)
                        {
                            // A failure after the item insert leaves that insert in place without
                            // its stock row. Only the error message is logged, not the row's code.
                            importlog(ex.Message.ToString());
                        }
                    }
                    
                }
                conn.Close();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Imports a sheet named medicine, keyed on the Code column, and adds only codes not yet in
        /// POS_ITEM_MST. For each new code it resolves or creates the salt's kitchen, the packing
        /// and the manufacturer, looks up the units, and then writes four rows: the item, an
        /// inventory item, a zero stock row and a zero rate row.
        /// </summary>
        private void importdataPharmacy()
        {
            DataTable dt1 = new System.Data.DataTable("medicine");
            try
            {
                string query = "";
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                    query = string.Format(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1"";", txtFilePath.Text.Trim());
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                    query = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1"";", txtFilePath.Text.Trim());
                OleDbConnection conn = new OleDbConnection(query);
                conn.Open();
                OleDbDataAdapter objDA = new OleDbDataAdapter();
                // The workbook must contain a sheet named medicine; the columns Code, Item, Salt,
                // packing, unit, manufacture, Seconduom and factor are read from it.
                string SelectQuery = "SELECT * FROM [medicine$] ";
                OleDbCommand objSelect = new OleDbCommand(SelectQuery, conn);
                objDA.SelectCommand = objSelect;
                objDA.Fill(dt1);
                foreach (DataRow dtrow in dt1.Rows)
                {

                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_ITEM_MST where ITEM_CODE=@code";
                    cmd2.Parameters.AddWithValue("@code", dtrow["Code"].ToString());
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr1 = cmd2.ExecuteReader();
                    if (dr1.Read())
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                    }
                    else
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                        try
                        {
                            // Every item from this sheet goes into category "001".
                            string catid = "001";
                            // These helpers create missing kitchen, packing and manufacturer rows
                            // before the item insert, so the rows remain even if the item insert
                            // then fails.
                            String genre = findgenrecodesalt(dtrow["Salt"].ToString());
                            String packing = findpackingcode(dtrow["packing"].ToString());
                            // finduom gives "0" for a unit it does not know, and the second unit's
                            // ID is what goes into secondunit.
                            String unitid = finduom(dtrow["unit"].ToString());
                            String mnfid = findmanufacturecode(dtrow["manufacture"].ToString());
                            String suomid = finduom(dtrow["Seconduom"].ToString());
                            // Item_UOM takes the unit text from the sheet through @unit, cost is
                            // fixed at '0', and conversion comes from the factor column.
                            cmd2.CommandText = "Insert into POS_item_Mst(item_code,Item_Desc,Item_Scode,Item_Barcode,Item_Cat,Item_Disc,Item_Open,Status,Item_KIT"+
                                ",Item_Flag,Item_Cost,Item_UOM,Shelf,Manufacture,Remark,Sub_Item,packing,conversion,secondunit) values(@code,@name" +
                                ",'','','" + catid + "',1,0 ,'1',@genre" +
                                ",1,'0',@unit,'',@mnf" +
                                ",'','0',@packing" +
                                ",@factor" +
                                ",@suom" +
                                ")";
                            cmd2.Parameters.AddWithValue("@name", dtrow["Item"].ToString());
                            cmd2.Parameters.AddWithValue("@genre", genre);
                            cmd2.Parameters.AddWithValue("@unit", dtrow["unit"].ToString());
                            cmd2.Parameters.AddWithValue("@mnf", mnfid);
                            cmd2.Parameters.AddWithValue("@packing", packing);
                            cmd2.Parameters.AddWithValue("@factor", dtrow["factor"].ToString());
                            cmd2.Parameters.AddWithValue("@suom", suomid);
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            // @code and @name from earlier are still on the command; P_UOM and
                            // I_UOM both take the unit text, and the tax structure is NT.
                            cmd2.CommandText = "insert into POS_inv_item_Mst(code,Name,Cat_Code,P_UOM,I_UOM,cost,tax_stru,status,BATCH_ACTIVE,Sub_Item) values(@code" +
                                                     ",@name,'" + catid + "',@unit" +
                                                     ",@unit,'0','NT'" +
                                                     ",'1','1','0')";
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "insert into POS_INV_ITEM_QOH(code,S_CODE,QOH,QOHAMT,INACTIVE,MAX_LEVEL,MIN_LEVEL,RO_LEVEL,RO_QTY,PROPERTY_ID,SUB_ITEM) values(@code,'COMMON',0,0,0,0,0,0,0,'" + objmain.propertyID.ToString() + "',0)";
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            // The rate row has an empty POS code, a rate of 0 and tax NT; @code is
                            // still the lookup parameter.
                            cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POS_CODE,ITEM_CODE,From_Date,Item_Rate,Status,Item_TaxStru,SUB_ITEM) values('" + objmain.propertyID.ToString() +
                                "','" + "" + "',@code" +
                                ",'" + Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd") + "','0'" + ",1,'NT','')";
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                        }
                        catch (System.Exception ex)
                        {
                            importlog(ex.Message.ToString());
                        }
                    }

                }
                conn.Close();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Adds manufacturers from Sheet1. Each row's Code is looked up in POS_Manufacture and, if
        /// it is absent, inserted with its Description and status A; existing codes keep their
        /// current names.
        /// </summary>
        private void importdataManufacture()
        {
             DataTable dt1 = new System.Data.DataTable("Sheet1");
            try
            {
                string query = "";
                if (txtFilePath.Text.Trim().EndsWith(".xlsx"))
                    query = string.Format(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1"";", txtFilePath.Text.Trim());
                else if (txtFilePath.Text.Trim().EndsWith(".xls"))
                    query = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1"";", txtFilePath.Text.Trim());
                OleDbConnection conn = new OleDbConnection(query);
                conn.Open();
                OleDbDataAdapter objDA = new OleDbDataAdapter();
                            // The sheet must be named Sheet1 and have Code and Description
                            // columns.
                            string SelectQuery = "SELECT * FROM [Sheet1$] ";
                OleDbCommand objSelect = new OleDbCommand(SelectQuery, conn);
                objDA.SelectCommand = objSelect;
                objDA.Fill(dt1);
                foreach (DataRow dtrow in dt1.Rows)
                {
                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_Manufacture where Code=@code";
                    cmd2.Parameters.AddWithValue("@code", dtrow["Code"].ToString());
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr1 = cmd2.ExecuteReader();
                    if (dr1.Read())
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                    }
                    else
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                        try
                        {
                            // @code is the lookup parameter, still on the command.
                            cmd2.CommandText = "Insert into POS_Manufacture(Code,Name,STS) values(" + 
                                "@code,@desc" + 
                                ",'A')";
                            cmd2.Parameters.AddWithValue("@desc", dtrow["Description"].ToString());
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                        }
                        catch (System.Exception ex)
                        {
                            importlog(ex.Message.ToString());
                        }
                    }

                }
                conn.Close();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Imports items from the first worksheet by automating Excel. Columns 1 to 7 hold bar
        /// code, name, unit, cost, category, kitchen and tax template, then one sale price per
        /// active outlet follows from column 9; column 8 is not read. An item is matched by name: a
        /// match is updated and its outlet rates replaced, and anything else is inserted with new
        /// rates. An exception at any row stops the import there, leaving earlier rows written.
        /// </summary>
        private void ReadExcel(string fileName)
        {
            // Holds the name of the row in progress so the error message can point to it; it is
            // still empty if the failure comes before the first name is read.
            string strerr="";
            try
            {
                Excel.Application excelApp = new Excel.Application();
                Excel.Workbook excelWorkbook = excelApp.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel._Worksheet excelSheet = excelWorkbook.Sheets[1];
                Excel.Range excelRange = excelSheet.UsedRange;

                // Row 1 holds headers. UsedRange is taken to start at A1, so its row numbers match
                // sheet rows.
                for (int i = 2; i <= excelRange.Rows.Count; i++)
                {
                    // Value2 is null for an empty cell, so an empty bar code, name, category,
                    // kitchen or tax template cell throws and ends the import; only unit and cost
                    // have defaults.
                    string itembar = excelRange.Cells[i, 1].Value2.ToString();
                    string itemname = excelRange.Cells[i, 2].Value2.ToString();
                    strerr = itemname;
                    String unit = "";
                    if (excelRange.Cells[i, 3].Value2 != null)
                        unit = excelRange.Cells[i, 3].Value2.ToString();
                    // A missing cost becomes "0"; a missing unit stays empty and skips the UOM
                    // lookup below.
                    String cost = "0";
                    if (excelRange.Cells[i, 4].Value2 != null)
                        cost = excelRange.Cells[i, 4].Value2.ToString();
                    string itemcatn = excelRange.Cells[i, 5].Value2.ToString();
                    String genre = excelRange.Cells[i, 6].Value2.ToString();
                    String taxstruct = excelRange.Cells[i, 7].Value2.ToString();
                    if (unit != "")
                    {
                        // The unit text becomes a UOM ID, or "0" when no unit has that
                        // description.
                        unit = finduom(unit);
                    }
                    // Outlet price columns start at 9, column I, and advance by one for each
                    // active outlet.
                    int startcol = 9;
                    SqlCommand cmd2 = new SqlCommand();
                    cmd2.CommandText = "select * from POS_ITEM_MST where Item_Desc=@name";
                    cmd2.Parameters.AddWithValue("@name", itemname);
                    cmd2.Connection = globalclass.conn;
                    SqlDataReader dr1 = cmd2.ExecuteReader();
                    if (dr1.Read())
                    {
                        // The existing ID is read before the reader is closed; it keys both the
                        // update and the rate rows.
                        string itemid = dr1["ID"].ToString();
                        dr1.Dispose();
                        cmd2.Dispose();
                        string itemcatcolor = "";
                        string catid = findcategorycode(itemcatn, out itemcatcolor);
                        string genreid = findgenrecode(genre);
                        string taxstructure = findtaxstruid(taxstruct);
                         
                        // @name from the lookup still sits on the command, so the description is
                        // rewritten with the same text.
                        cmd2.CommandText = "update POS_item_Mst set Item_Desc=@name," +
                            "Item_Barcode=@barcode,CATID=@cat" +
                            ",KITID=@kit,Item_Cost=@cost" +
                            ",Item_UOM=@unit where ID=@id";
                        cmd2.Parameters.AddWithValue("@barcode", itembar);
                        cmd2.Parameters.AddWithValue("@cat", catid);
                        cmd2.Parameters.AddWithValue("@kit", genreid);
                        cmd2.Parameters.AddWithValue("@cost", cost);
                        cmd2.Parameters.AddWithValue("@unit", unit);
                        cmd2.Parameters.AddWithValue("@id", itemid);
                        cmd2.Connection = globalclass.conn;
                        cmd2.ExecuteNonQuery();
                        // Outlet N, in the order this query returns, takes its price from column
                        // 8+N: with three active outlets, columns 9, 10 and 11. Each of those
                        // cells needs a price, because an empty one throws.
                        SqlDataAdapter sda=new SqlDataAdapter("select * from POS_POS_MST where status='A'",globalclass.conn);
                        DataSet ds = new DataSet();
                        sda.Fill(ds);
                        foreach (DataRow dtrow in ds.Tables[0].Rows)
                        {
                            // The price is read before the delete, so a missing price fails before
                            // this outlet's old rate is removed; outlets already handled keep
                            // their new rates.
                            string xcol = excelRange.Cells[i, startcol].Value2.ToString();
                            cmd2.Parameters.Clear();
                            // Deleting and then inserting keeps one rate row per outlet for the
                            // item, dated with the system date.
                            cmd2.CommandText = "delete from POS_ITEM_RATE where POSID=@pos and ID=@id ";
                            cmd2.Parameters.AddWithValue("@pos", dtrow["ID"].ToString());
                            cmd2.Parameters.AddWithValue("@id", itemid);
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values('" + objmain.propertyID.ToString() +
                                "',@pos,@id" +
                                ",'" + Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd") + "',@rate,1,@tax)";
                            cmd2.Parameters.AddWithValue("@rate", xcol);
                            cmd2.Parameters.AddWithValue("@tax", taxstructure);
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            startcol = startcol + 1;
                        }
                    }
                    else
                    {
                        dr1.Dispose();
                        cmd2.Dispose();
                        string itemcatcolor = "";
                        string catid = findcategorycode(itemcatn, out itemcatcolor);
                        string genreid = findgenrecode(genre);
                        string taxstructure = findtaxstruid(taxstruct);
                        // The trailing select returns the ID the insert generated, and the rate
                        // rows below are keyed on it. Is_Decimal starts at 0 and the back colour
                        // follows the category.
                        cmd2.CommandText = "Insert into POS_item_Mst(Item_Desc,Item_Scode,Item_Barcode,CATID,Item_Disc,Item_Open,Status,KITID,Item_Cost,Item_UOM,Remark,ITEM_COMBO,backcolor,Is_Decimal) values(@name" +
                            ",'',@barcode,@cat,1,0 ,'1',@kit" +
                            ",@cost,@unit" +
                            ",'','N',@color,0);select SCOPE_IDENTITY()";
                        cmd2.Parameters.AddWithValue("@barcode", itembar);
                        cmd2.Parameters.AddWithValue("@cat", catid);
                        cmd2.Parameters.AddWithValue("@kit", genreid);
                        cmd2.Parameters.AddWithValue("@cost", cost);
                        cmd2.Parameters.AddWithValue("@unit", unit);
                        cmd2.Parameters.AddWithValue("@color", itemcatcolor);
                        cmd2.Connection = globalclass.conn;

                        SqlDataReader dr = cmd2.ExecuteReader();
                        int itemcode = 0;
                        if (dr.Read())
                        {
                            // If no ID comes back, itemcode stays 0 and the rate rows are written
                            // for item 0.
                            itemcode = Convert.ToInt32(dr[0].ToString());
                        }
                        dr.Dispose();
                        cmd2.Dispose();

                        SqlDataAdapter sda = new SqlDataAdapter("select * from POS_POS_MST where Status='A'", globalclass.conn);
                        DataSet ds = new DataSet();
                        sda.Fill(ds);
                        foreach (DataRow dtrow in ds.Tables[0].Rows)
                        {
                            string xcol = excelRange.Cells[i, startcol].Value2.ToString();
                            cmd2.Parameters.Clear();
                            // The new ID is written into the statement text. There is no delete
                            // here, because a new item has no rates yet.
                            cmd2.CommandText = "Insert into POS_ITEM_RATE(Property_ID,POSID,ID,From_Date,Item_Rate,Status,TAXID) values('" + objmain.propertyID.ToString() +
                                "',@pos,'" + itemcode.ToString() +
                                "','" + Convert.ToDateTime(objmain.SYSDATE).ToString("yyyy/MM/dd") + "',@rate,1,@tax)";
                            cmd2.Parameters.AddWithValue("@pos", dtrow["ID"].ToString());
                            cmd2.Parameters.AddWithValue("@rate", xcol);
                            cmd2.Parameters.AddWithValue("@tax", taxstructure);
                            cmd2.Connection = globalclass.conn;
                            cmd2.ExecuteNonQuery();
                            startcol = startcol + 1;
                        }

                    }
                }
                // The collection runs before the release calls so that COM wrappers created by the
                // Cells lookups are finalized. Without it, the Excel process can stay running.
                // Only COM objects (Excel itself) are released; other objects have nothing to release.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                if (System.Runtime.InteropServices.Marshal.IsComObject(excelRange)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelRange);
                if (System.Runtime.InteropServices.Marshal.IsComObject(excelSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheet);

                // The workbook is only read, so closing it has nothing to save.
                excelWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                if (System.Runtime.InteropServices.Marshal.IsComObject(excelWorkbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbook);

                excelApp.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
           
            }
            catch (System.Exception ex)
            {
               System.Windows.Forms.MessageBox.Show(ex.Message.ToString()+" "+strerr, "Error");
            }
        }

        /// <summary>
        /// Runs the import chosen by openoption on the path in the text box, which may be typed or
        /// picked with the browse button. The import routines catch their own errors, so "Data
        /// Imported" appears after every run, including one that has just shown an error.
        /// </summary>
        private void btnSalesOk_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here; a path to a missing file fails inside the
            // import.
            if (txtFilePath.Text.Trim() == "")
            {
                MessageBox.Show("Select File, then try again", "Invalid File");
            }
            else
            {
                if (openoption == "MNF")
                {
                    importdataManufacture();
                }
                else
                {
                    ReadExcel(txtFilePath.Text);
                }

                MessageBox.Show("Data Imported", "Process Completed");
            }                
        }

       

        /// <summary>
        /// The dialog has no filter, so any file can be picked; Cancel leaves the current path
        /// unchanged.
        /// </summary>
        private void btnitemhelp_Click(object sender, EventArgs e)
        {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// 27 is the Escape key. KeyPreview, set on the form, lets this handler see the key even
        /// when a control has focus, and the form closes only after a Yes.
        /// </summary>
        private void frmExcelItemImport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    Close();
            }
        }

        /// <summary>
        /// Fills the client area with a vertical gradient between the two global form colours on
        /// every repaint. The brush constructor throws for a zero-size rectangle, as when the form
        /// is minimised, and the empty catch ignores that.
        /// </summary>
        private void frmExcelItemImport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90.0f))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Gives every button the same gradient bitmap in the global button colours, then replaces
        /// the Close button's with a red one. The shared bitmap is sized to the Import button,
        /// whatever the sizes of the other buttons.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnSalesOk.Width, btnSalesOk.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);

                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, gradient_rectangle);
                }
            }

            // The loop also covers the Close button; its image and text colour are set again
            // below, so this order has to stay.
            foreach (Control c in Controls.OfType<Button>())
            {
                c.BackgroundImage = bmp;
                c.ForeColor = globalclass.buttonforecolor;
            }
            Bitmap bmpclose = new Bitmap(btncloseSales.Width, btncloseSales.Height);
            using (Graphics g = Graphics.FromImage(bmpclose))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, bmpclose.Width, bmpclose.Height);

                using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(gradient_rectangle, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, gradient_rectangle);
                }
            }
            btncloseSales.BackgroundImage = bmpclose;
            btncloseSales.ForeColor = Color.White;
        }

        /// <summary>
        /// objmain.setFormLabel runs first, and then the buttons get their gradients once the
        /// form's controls exist.
        /// </summary>
        private void frmExcelItemImport_Load(object sender, EventArgs e)
        {
            objmain.setFormLabel(this);
            ColorButton();
        }

        /// <summary>
        /// Releases one COM object and forces a collection; an object that is not a COM object has
        /// nothing to release. A failure is reported to the user but does not stop the caller.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(obj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);

                // Setting the parameter to null affects only this local copy; the caller's
                // variable still refers to the released wrapper.
                obj = null;
            }
            catch (Exception ex)
            {

                obj = null;

                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());

            }

            finally

            {

                GC.Collect();

            }

        }

        /// <summary>
        /// Returns the item's sale rate at one outlet formatted to two decimals, with the tax
        /// structure ID passed back through the out parameter. No rate row gives "0.00" and an
        /// empty tax, and with several rows the last one wins; a stored rate of 12.5 comes back as
        /// "12.50".
        /// </summary>
        private string findrate(string itemcode,string poscode,out string itemtaxstru)
        {
            Double rcrate=0;
            itemtaxstru = "";
            DataSet dt1 = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter("select * from POS_Item_Rate where ID=@item and POSID=@pos", globalclass.conn);
            sda.SelectCommand.Parameters.AddWithValue("@item", itemcode);
            sda.SelectCommand.Parameters.AddWithValue("@pos", poscode);
            sda.Fill(dt1, "tbl");
            foreach (DataRow dtrow1 in dt1.Tables[0].Rows)
            {
                rcrate = Convert.ToDouble(dtrow1["Item_Rate"]);
                itemtaxstru = dtrow1["TAXID"].ToString();
            }
            return rcrate.ToString("0.00");
        }

        /// <summary>
        /// Both answers to the prompt export to ItemList.xls in the application folder, in
        /// different layouts. Yes writes the layout ReadExcel imports, with one price column per
        /// active outlet; No writes a single-price layout with Item Code, Sale Price and POS
        /// columns. Only items whose category and kitchen exist in their masters are listed,
        /// because the queries join on them.
        /// </summary>
        private void btnexport_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Export Excel Sheet", "Excel", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                Excel.Application xlApp = new Excel.Application();
                if (xlApp == null)
                {
                    System.Windows.Forms.MessageBox.Show("Excel is not properly installed!!");
                }
                else
                {
                    Excel.Workbook xlWorkBook;
                    Excel.Worksheet xlWorkSheet;
                    object misValue = System.Reflection.Missing.Value;
                    xlWorkBook = xlApp.Workbooks.Add(misValue);
                    xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                    // Row 1 is made bold for the headers, and columns A and B are formatted as
                    // text so that codes keep their leading zeros.
                    Excel.Range Rangecol = xlWorkSheet.get_Range("A1", "B1");
                    Rangecol.EntireRow.Font.Bold = true;
                    Rangecol.EntireColumn.NumberFormat = "@";
                    
                   
                    int i = 1;
                
                    xlWorkSheet.Cells[i, 1] = "Bar Code";
                    xlWorkSheet.Columns[1].ColumnWidth = 25;
                    xlWorkSheet.Cells[i, 2] = "Item Name";
                    xlWorkSheet.Columns[2].ColumnWidth = 50;
                    xlWorkSheet.Cells[i, 3] = "Unit";
                    xlWorkSheet.Cells[i, 4] = "Cost";
                    xlWorkSheet.Columns[4].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 5] = "Category";
                    xlWorkSheet.Columns[5].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 6] = "Kitchen";
                    xlWorkSheet.Columns[6].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 7] = "Tax Template";
                    xlWorkSheet.Columns[7].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 8] = "Short Code";
                    xlWorkSheet.Columns[8].ColumnWidth = 12;
                    // Outlet headers start at column 9 in the order the query returns them, and
                    // the item loop below fills prices in that same order.
                    int colc = 9;

                    // This outlet list serves only the header; the same query runs again for every
                    // item.
                    DataSet dpos = globalclass.GetDataset("Select * from POS_POS_MST where Status='A'", "tblp");
                    foreach (DataRow drpos in dpos.Tables[0].Rows)
                    {
                        xlWorkSheet.Cells[i, colc] = drpos["POS_DESC"].ToString();
                        xlWorkSheet.Columns[colc].ColumnWidth = 12;
                        colc = colc + 1;
                    }
                   
                    i = 2;
                    DataSet dtitem = globalclass.GetDataset("Select a.ID,Item_Barcode, Item_Desc ,Item_Uom,Item_Cost,Kit_Desc,Cat_Desc,ITEM_SCODE,ITEM_COST from POS_item_Mst a, POS_CAT_MST b, POS_KIT_Mst c where a.CATID=b.ID and a.KITID=c.ID ", "tbl");
                    foreach (DataRow dritem in dtitem.Tables[0].Rows)
                    {
                        string itemtaxstro = "";
                        xlWorkSheet.Cells[i, 1] = dritem["Item_Barcode"].ToString();
                        xlWorkSheet.Cells[i, 2] = dritem["Item_Desc"].ToString();
                        // The unit is exported as its description, so ReadExcel can resolve it
                        // again with finduom.
                        xlWorkSheet.Cells[i, 3] = finduomdesc(dritem["Item_Uom"].ToString());
                        xlWorkSheet.Cells[i, 4] = dritem["Item_Cost"].ToString();
                        xlWorkSheet.Cells[i, 5] = dritem["Cat_Desc"].ToString();
                        xlWorkSheet.Cells[i, 6] = dritem["Kit_Desc"].ToString();
                        // Column 8 carries the short code; ReadExcel does not read it back.
                        xlWorkSheet.Cells[i, 8] = dritem["ITEM_SCODE"].ToString();
                        colc = 9;
                        // The outlet list is read again for each item and must come back in the
                        // header's order for each price to land under the right outlet.
                        DataSet ds = globalclass.GetDataset("Select * from POS_POS_MST where Status='A'", "tblp");
                        foreach (DataRow drp in ds.Tables[0].Rows)
                        {

                            xlWorkSheet.Cells[i, colc] = findrate(dritem["ID"].ToString(), drp["ID"].ToString(),out itemtaxstro);
                            // Column 7 is rewritten for each outlet, so the tax name of the last
                            // active outlet is the one that remains.
                            xlWorkSheet.Cells[i, 7] = findtaxstruName(itemtaxstro);
                            xlWorkSheet.Columns[colc].ColumnWidth = 12;
                            colc = colc + 1;
                        }
                        i = i + 1;
                    }
                    // xlWorkbookNormal saves in the older .xls format, matching the file name.
                    xlWorkBook.SaveAs(Application.StartupPath + "\\ItemList.xls", Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                    xlWorkBook.Close(true, misValue, misValue);
                    xlApp.Quit();

                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                    releaseObject(xlApp);

                    System.Windows.Forms.MessageBox.Show("Item List File Exported into " + Application.StartupPath + "\\ItemList.xls", "Excel File Exported");

                }
              
              
              
            }
            else
            {
                Excel.Application xlApp = new Excel.Application();
                if (xlApp == null)
                {
                    System.Windows.Forms.MessageBox.Show("Excel is not properly installed!!");
                }
                else
                {
                    Excel.Workbook xlWorkBook;
                    Excel.Worksheet xlWorkSheet;
                    object misValue = System.Reflection.Missing.Value;
                    xlWorkBook = xlApp.Workbooks.Add(misValue);
                    xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                    Excel.Range Rangecol = xlWorkSheet.get_Range("A1", "B1");
                    Rangecol.EntireRow.Font.Bold = true;
                    Rangecol.EntireColumn.NumberFormat = "@";


                    int i = 1;
                   
                    xlWorkSheet.Cells[i, 1] = "Item Code";
                    xlWorkSheet.Cells[i, 2] = "Bar Code";
                    xlWorkSheet.Columns[2].ColumnWidth = 25;
                    xlWorkSheet.Cells[i, 3] = "Item Name";
                    xlWorkSheet.Columns[3].ColumnWidth = 50;
                    xlWorkSheet.Cells[i, 4] = "UOM";
                    xlWorkSheet.Cells[i, 5] = "Cost Price";
                    xlWorkSheet.Columns[5].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 6] = "Sale Price";
                    xlWorkSheet.Columns[6].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 7] = "Category";
                    xlWorkSheet.Columns[7].ColumnWidth = 12;
                    // The header of column 8 depends on objmain.OperationType: Genre when it is
                    // "O" and Kitchen otherwise, matching the column names importdata and
                    // importdataREST read.
                    if (objmain.OperationType == "O")
                        xlWorkSheet.Cells[i, 8] = "Genre";
                    else
                        xlWorkSheet.Cells[i, 8] = "Kitchen";

                    xlWorkSheet.Columns[8].ColumnWidth = 12;
                    xlWorkSheet.Cells[i, 9] = "Tax Structure";
                    xlWorkSheet.Columns[9].ColumnWidth = 12;
                    // POS is always exported blank, and importdataREST reads a blank POS as every
                    // outlet.
                    xlWorkSheet.Cells[i, 10] = "POS";
                    xlWorkSheet.Columns[10].ColumnWidth = 12;

                    i = 2;
                    if (objmain.OperationType == "O")
                    {
                        // The sale rate and tax are the item's at the first active outlet, as in
                        // the other branch.
                        DataSet dtitem = globalclass.GetDataset("Select a.ID as Item_Code,Item_Barcode, Item_Desc ,Item_Uom,Item_Cost,Kit_Desc,Cat_Desc,r.ITEM_RATE as SALE_RATE,r.TAXID as Tax_Str from POS_item_Mst a join POS_CAT_MST b on a.CATID=b.ID join POS_KIT_Mst c on a.KITID=c.ID left join POS_ITEM_RATE r on r.ID=a.ID and r.POSID=(select top 1 ID from POS_POS_MST where Status='A') ", "tbl");
                        foreach (DataRow dritem in dtitem.Tables[0].Rows)
                        {
                            xlWorkSheet.Cells[i, 1] = dritem["Item_Code"].ToString();
                            xlWorkSheet.Cells[i, 2] = dritem["Item_Barcode"].ToString();
                            xlWorkSheet.Cells[i, 3] = dritem["Item_Desc"].ToString();
                            // Item_Uom is written as the stored ID here, not as the description
                            // used in the Yes layout.
                            xlWorkSheet.Cells[i, 4] = dritem["Item_Uom"].ToString();
                            xlWorkSheet.Cells[i, 5] = dritem["Item_Cost"].ToString();
                            xlWorkSheet.Cells[i, 6] = dritem["SALE_RATE"].ToString();
                            xlWorkSheet.Cells[i, 7] = dritem["Cat_Desc"].ToString();
                            xlWorkSheet.Cells[i, 8] = dritem["Kit_Desc"].ToString();
                            xlWorkSheet.Cells[i, 9] = dritem["Tax_Str"].ToString();
                            xlWorkSheet.Cells[i, 10] = "";
                            i++;
                        }
                    }
                    else
                    {
                        DataSet dtitem = globalclass.GetDataset("Select a.ID as Item_Code,Item_Barcode, Item_Desc,Item_Uom,Item_Cost,Kit_Desc,Cat_Desc from POS_item_Mst a, POS_CAT_MST b, POS_KIT_Mst c where a.CATID=b.ID and a.KITID=c.ID ", "tbl");
                        foreach (DataRow dritem in dtitem.Tables[0].Rows)
                        {

                            // Only the first active outlet is read, so the inner loop runs at most
                            // once. With no active outlet the item gets no cells, but i still
                            // advances, leaving a blank row.
                            DataSet dpos = globalclass.GetDataset("Select top 1 * from POS_POS_MST where Status='A'", "tblp");
                            foreach (DataRow drpos in dpos.Tables[0].Rows)
                            {
                                string itemtaxstro = "";
                                xlWorkSheet.Cells[i, 1] = dritem["Item_Code"].ToString();
                                xlWorkSheet.Cells[i, 2] = dritem["Item_Barcode"].ToString();
                                xlWorkSheet.Cells[i, 3] = dritem["Item_Desc"].ToString();
                                xlWorkSheet.Cells[i, 4] = dritem["Item_Uom"].ToString();
                                xlWorkSheet.Cells[i, 5] = dritem["Item_Cost"].ToString();

                                xlWorkSheet.Cells[i, 6] = findrate(dritem["Item_Code"].ToString(), drpos["ID"].ToString(), out itemtaxstro);
                                xlWorkSheet.Cells[i, 7] = dritem["Cat_Desc"].ToString();
                                xlWorkSheet.Cells[i, 8] = dritem["Kit_Desc"].ToString();
                                // Column 9 gets the tax structure ID from findrate, not its name.
                                xlWorkSheet.Cells[i, 9] = itemtaxstro;
                                xlWorkSheet.Cells[i, 10] = "";
                            }
                            i = i + 1;
                        }
                    }

                    xlWorkBook.SaveAs(Application.StartupPath + "\\ItemList.xls", Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                    xlWorkBook.Close(true, misValue, misValue);
                    xlApp.Quit();

                    releaseObject(xlWorkSheet);
                    releaseObject(xlWorkBook);
                    releaseObject(xlApp);

                    System.Windows.Forms.MessageBox.Show("Item List File Exported into " + Application.StartupPath + "\\ItemList.xls", "Excel File Exported");

                }
            }
        }
    }
}
