/*
 * Prints per-kitchen order tickets, order slips, bill-correction tickets, free-of-charge slips and
 * table-transfer notices for a restaurant POS, using SQL Server data. Each public entry point
 * reads the POS master row, then the order rows and their item rows over the shared global.conn,
 * and gathers item codes, descriptions, quantities, rates, kitchen descriptions and remarks into
 * parallel ArrayLists that must stay index-aligned. Those lists go to one or more private
 * formatters, chosen by the POS's order_Format or by the kind of ticket; each formatter builds a
 * text with embedded control characters and writes it into a MemoryStream. In print mode, Print
 * sends the bytes through the Windows spooler to every matching POS_Printer row for this machine.
 * In preview mode the text goes to global.objmain.Set_ReturnValue instead, and two of the
 * formatters also open a frmShowBill dialog. global.conn has to be open already, because no method
 * here opens it before ExecuteReader.
 */
using System;

using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
namespace Restaurant
{
    /// <summary>
    /// Holds no fields. Every call builds its own lists, adapters and streams, so the only state
    /// shared between calls is global.conn, global.objmain and the database itself. The public
    /// methods can therefore be called in any order, and each call starts from empty lists.
    /// </summary>
    class OrderPrint
    {
        /// <summary>
        /// Returns the kitchen description for an item. It returns "" when the item or its kitchen
        /// has no row, and such items are grouped under that empty department.
        /// </summary>
        private string findItemKitchen(string stritemcode)
        {
            // A fresh command is built on each call. This method runs once per item row of a
            // ticket, so a ticket with ten items issues ten of these lookups, one after another,
            // on the shared connection.
            SqlCommand cmd = new SqlCommand();
            string strkitchen = "";
            // The inner select turns the item ID into a kitchen ID, and the outer one turns that
            // ID into a description. When the item has no row or a NULL KITID, the outer
            // comparison matches nothing and the default "" stands. If the inner select returned
            // more than one KITID, SQL Server would raise an error, which reaches the caller's
            // catch.
            cmd.CommandText = "select KIT_DESC from POS_KIT_MST where ID=(select KITID from POS_ITEM_MST where ID=@itemcode)";
            // A null item code is bound as "" so that the parameter always carries a value.
            // SqlClient rejects a parameter whose Value is null as not supplied, so without the
            // fallback the query would fail instead of simply matching nothing.
            cmd.Parameters.AddWithValue("@itemcode", stritemcode ?? "");
            // The shared connection is used as it is. It must already be open, because
            // ExecuteReader does not open a closed connection by itself, unlike the
            // DataAdapter.Fill calls elsewhere in this class.
            cmd.Connection = global.conn;
            // Only the first matching row is used.
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                strkitchen = dr["KIT_DESC"].ToString();
            }
            // The reader is closed before returning so that global.conn is free for the next
            // command. SqlClient allows only one open reader per connection unless multiple active
            // result sets are enabled, and callers run further queries right after this one.
            dr.Dispose();
            cmd.Dispose();
            return strkitchen;
        }
        /// <summary>
        /// Prints one free-of-charge slip that totals the items of every order listed in OrderNo,
        /// which is comma-separated, for the given POS and date.
        /// </summary>
        public bool PrintOrderconsol(DateTime dt, string poscode, string OrderNo, Boolean ShowFlag)
        {
            // Every lookup and conversion below runs inside this try, so a database error or a bad
            // column value ends the method at the catch. OrderFormatComp catches its own printing
            // errors, so a spooler failure is reported there and does not reach this catch.
            try
            {
                SqlDataAdapter dacomstmp, dacomsttmpHis;
                string strusr = "";
                string strremark = "";
                DataSet dstmp = new DataSet();
                DataSet dscomstmp = new DataSet();
                DataSet dscomstmpHis = new DataSet();

                // These three lists stay parallel. A new entry is added to all of them together,
                // and a merge changes only the quantity at the shared index, so index i always
                // names one item's code, description and quantity.
                ArrayList arritemcode = new ArrayList();
                ArrayList arritemdesc = new ArrayList();
                ArrayList arritemqty = new ArrayList();
                // arritemrate and arritemremark are never filled here. OrderFormatComp reads
                // neither of them, so they can stay empty even when the other lists have entries.
                ArrayList arritemrate = new ArrayList();
                ArrayList arritemkitchen = new ArrayList();
                ArrayList arritemremark = new ArrayList();
                ArrayList arrpaycode = new ArrayList();
                ArrayList arrpaydesc = new ArrayList();
                ArrayList arrpayqty = new ArrayList();
                ArrayList arrpayremark = new ArrayList();
                ArrayList arrpayrate = new ArrayList();
                ArrayList arrdisccode = new ArrayList();
                ArrayList arrdiscdesc = new ArrayList();
                ArrayList arrdiscqty = new ArrayList();
                ArrayList arrdiscremark = new ArrayList();
                ArrayList arrdiscrate = new ArrayList();
                int orderformat = 0;
                string posName = "";
                string posheader = "";
                string posFooter = "";
                string strsteward = "";
                string strtimein = "";
                string strdate = "";
                string strposTyp = "";
                string strTabl = "";
                // Filled from the last order's Comp_Guest and passed to OrderFormatComp in its
                // orderRemark slot, so a non-empty value prints on the "Remark" line of the
                // free-of-charge slip.
                string comptype = "";


                // One command object serves two queries in turn: first the POS master lookup, then
                // the POS_Config read.
                SqlCommand cmdtmp = new SqlCommand();
                cmdtmp.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                // A null POS code is bound as "" so the parameter always has a value. It then
                // matches a POS row only if one has an empty ID; otherwise the header fields below
                // keep their defaults.
                cmdtmp.Parameters.AddWithValue("@poscode", poscode ?? "");
                cmdtmp.Connection = global.conn;
                SqlDataReader drtmp = cmdtmp.ExecuteReader();
                // Only the first POS row is read. With no match, every header field stays "" and
                // orderformat stays 0, and the slip is still built with a blank POS name.
                if (drtmp.Read())
                {
                    posName = drtmp["POS_DESC"].ToString();
                    posheader = drtmp["Header"].ToString();
                    posFooter = drtmp["Footer"].ToString();
                    // A null order_Format or Order_After makes Convert.ToInt32 throw; the outer
                    // catch then shows the message.
                    orderformat = Convert.ToInt32(drtmp["order_Format"]);
                    strposTyp = drtmp["POS_TYP"].ToString();
                }
                // The first reader must be closed before cmdtmp runs again, because global.conn
                // cannot carry a second open reader.
                drtmp.Dispose();
                cmdtmp.Dispose();
                Boolean MODDEL_ORD = false;
                // The @poscode parameter from the first query is still attached to cmdtmp. This
                // text does not name it, and SQL Server accepts a declared parameter that the
                // statement never uses, so the leftover parameter does no harm to this read.
                cmdtmp.CommandText = "select MODDEL_ORD from POS_Config";
                cmdtmp.Connection = global.conn;
                drtmp = cmdtmp.ExecuteReader();
                // POS_Config is read with no filter, and only its first row counts.
                if (drtmp.Read())
                {
                    // An empty or null MODDEL_ORD leaves the flag false.
                    if (drtmp["MODDEL_ORD"].ToString() != "")
                        MODDEL_ORD = Convert.ToBoolean(drtmp["MODDEL_ORD"]);
                }
                drtmp.Dispose();
                cmdtmp.Dispose();


                // When the requested date equals the system business date, the live tables are
                // read. Any other date reads the _HIS history tables. The same choice is repeated
                // for the item table inside the loop.
                if (global.objmain.Get_SYSDATE() == dt)
                {
                    // The statement ends in an open "in(" and is not valid SQL until the parameter
                    // names and the closing parenthesis are appended below. Fill must therefore
                    // run only after that step.
                    dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN where dt=@dt and POSID=@poscode and Order_NO in(", global.conn);

                }
                else
                {
                    dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN_HIS where dt=@dt and POSID=@poscode and Order_NO in(", global.conn);
                }
                // One parameter is added per comma-separated entry, and the placeholder names are
                // joined back into the IN list. For example "12,'13'" becomes
                // "@orderno0,@orderno1" bound to "12" and "13". The command text and its
                // parameters are built together, so they must stay in step.
                dacomstmp.SelectCommand.CommandText += AddInListParameters(dacomstmp.SelectCommand, OrderNo, "@orderno") + ")";
                // The date is bound as a "yyyy/MM/dd" string rather than as a DateTime, so SQL
                // Server converts it on comparison.
                dacomstmp.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                // The adapter uses global.conn. Fill opens the connection itself only when it is
                // closed and restores that state afterwards; an open connection is left open as it
                // was found.
                dacomstmp.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");

                // When no order matches, the loop below does not run, the item lists stay empty,
                // and OrderFormatComp still produces a slip with blank order fields and no item
                // lines.
                dacomstmp.Fill(dstmp);
                // Header fields are overwritten for each order row, so with several orders the
                // ticket carries the user, table, time and date of the last one read.
                foreach (DataRow drcomstmp in dstmp.Tables[0].Rows)
                {
                    strusr = drcomstmp["UID"].ToString();
                    strTabl = drcomstmp["tbl"].ToString();
                    comptype = drcomstmp["Comp_Guest"].ToString();
                    // Convert.ToDateTime throws on a null Time or dt. The exception lands in the
                    // catch below, and nothing is printed.
                    strtimein = Convert.ToDateTime(drcomstmp["Time"]).ToString("HH:mm:ss");
                    strsteward = drcomstmp["stw"].ToString();
                    // The "/" in this custom format is the current culture's date separator, and
                    // ":" in the time format above is the culture's time separator. The printed
                    // date and time therefore follow the machine's culture settings.
                    strdate = Convert.ToDateTime(drcomstmp["dt"]).ToString("dd/MM/yyyy");
                    // The item set is cleared before each order is filled, so items from an
                    // earlier order are not counted a second time.
                    dscomstmp.Clear();
                    // The test is exact DateTime equality, time of day included. A dt whose time
                    // part differs from the business date's reads the history item table even when
                    // the calendar day is the same.
                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        // A new adapter is built for each order row, because its parameters carry
                        // that row's order number.
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt=@dt", global.conn);
                    }
                    else
                    {
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt=@dt", global.conn);
                    }
                    // The order number comes from the fetched row, not from the caller's list, so
                    // each order's items are read with the exact value stored for that order.
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@orderno", drcomstmp["Order_No"].ToString());
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    // The first Fill creates Tables[0], and every later Fill reuses that table,
                    // matching columns by name. After the Clear above, the table therefore holds
                    // only the current order's item rows.
                    dacomsttmpHis.Fill(dscomstmp);
                    foreach (DataRow drItem in dscomstmp.Tables[0].Rows)
                    {
                        // A row merges only when its code and its description each appear
                        // somewhere in the lists; they need not be at the same index. The quantity
                        // is added at the index of the code. For example, rows (A,"Tea",2) and
                        // (A,"Tea",1) produce one entry A with quantity 3.
                        if (arritemcode.Contains(drItem["Item_Code"].ToString()) && arritemdesc.Contains(drItem["Item_Desc"].ToString()))
                        {
                            arritemqty[arritemcode.IndexOf(drItem["Item_Code"].ToString())] = Convert.ToDouble(arritemqty[arritemcode.IndexOf(drItem["Item_Code"].ToString())]) + Convert.ToDouble(drItem["Item_Qty"].ToString());
                        }
                        else
                        {
                            // A new line is added to all three lists at once, which keeps their
                            // indexes in step for OrderFormatComp.
                            arritemcode.Add(drItem["Item_Code"].ToString());
                            arritemdesc.Add(drItem["Item_Desc"].ToString());
                            arritemqty.Add(drItem["Item_Qty"].ToString());
                        }
                    }
                }
                // Consolidated free-of-charge tickets always go through the single NC layout,
                // whatever order_Format holds.
                OrderFormatComp(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, comptype, arritemremark);
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, and the method still reports true.
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }

        /// <summary>
        /// Turns a comma-separated list into numbered parameters on cmd and returns their names
        /// joined by commas for an IN clause. Each entry is trimmed of spaces and then of single
        /// quotes, so both "5, 6" and "'5','6'" bind to 5 and 6. A null list is treated as empty,
        /// and an empty list still yields one parameter, so the IN list is never syntactically
        /// empty.
        /// </summary>
        private static string AddInListParameters(SqlCommand cmd, string list, string prefix)
        {
            // Split always returns at least one element, so names has at least one entry and the
            // caller's "in(" always gets a closing list.
            string[] parts = (list ?? "").Split(',');
            // One placeholder name per entry, so names[i] and parts[i] always describe the same
            // value.
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                // Names are numbered from 0. With the prefix "@orderno", the third entry becomes
                // "@orderno2".
                names[i] = prefix + i.ToString();
                // Spaces are trimmed before quotes, so " '5' " becomes "5", while "' 5'" keeps its
                // inner space and binds " 5". Each value is bound as a string. A trailing comma,
                // as in "5,", adds a second parameter bound to "".
                cmd.Parameters.AddWithValue(names[i], parts[i].Trim().Trim('\''));
            }
            // The names are built only from the prefix and the index, never from the list text.
            // The caller's values therefore reach the statement only as parameter values, whatever
            // characters they contain.
            return string.Join(",", names);
        }

        /// <summary>
        /// Returns the master description of an item. For items flagged Item_Open, the description
        /// is replaced by the deviation text stored for that line (S_No) and POS. When several
        /// deviation rows match, the last one wins, and when none match, the master text is kept.
        /// </summary>
        internal string finditemdesc(int itemid, string orderno, string sn, string posid)
        {
            // Stays "" when the item ID has no master row, and that empty text is what the caller
            // puts on the ticket.
            string strItemdesc = "";
            DataSet dsitem = new DataSet();
            // The item ID is bound as its decimal text, as it is again in the deviation query
            // below.
            SqlDataAdapter daitm = new SqlDataAdapter("select Item_Desc,Item_Open from POS_Item_mst where ID=@itemid", global.conn);
            daitm.SelectCommand.Parameters.AddWithValue("@itemid", itemid.ToString());
            // The table is named "tbl", but because the DataSet is new it is also Tables[0], which
            // the loop reads.
            daitm.Fill(dsitem, "tbl");
            // Each master row overwrites the description, so if several rows share the ID, the
            // last one read is used.
            foreach (DataRow drItem in dsitem.Tables[0].Rows)
            {
                strItemdesc = drItem["Item_Desc"].ToString();
                // Convert.ToBoolean throws on a null Item_Open.
                if (Convert.ToBoolean(drItem["Item_Open"]))
                {
                    DataSet dsitemdev = new DataSet();
                    // The deviation lookup is keyed on item, line number and POS together. A
                    // deviation stored for another line of the same item does not change this
                    // line's text.
                    SqlDataAdapter dadev = new SqlDataAdapter("select Item_Desc from POS_Item_Deviation where ItemID=@itemid and S_No=@sn and POSID=@posid", global.conn);
                    dadev.SelectCommand.Parameters.AddWithValue("@itemid", itemid.ToString());
                    dadev.SelectCommand.Parameters.AddWithValue("@sn", sn ?? "");
                    dadev.SelectCommand.Parameters.AddWithValue("@posid", posid ?? "");
                    // This result goes into a separate DataSet, so its Tables[0] holds only the
                    // deviation rows.
                    dadev.Fill(dsitemdev, "tblo");
                    foreach (DataRow drItem1 in dsitemdev.Tables[0].Rows)
                    {
                        strItemdesc = drItem1["Item_Desc"].ToString();
                    }
                }
            }
            return strItemdesc;
        }
        /// <summary>
        /// Builds the item lines for one order and prints them in the POS's configured layout.
        /// OrderFlag marks the ticket: "C" void, "M" modified, "R" running table, "O" reprint.
        /// ShowFlag sends the text to the preview instead of the printers.
        /// </summary>
        public bool PrintOrder(DateTime dt, string poscode, string OrderNo, Boolean ShowFlag, string OrderFlag)
        {
            // As in PrintOrderconsol, all the reading runs inside one try. The formatters catch
            // and report their own errors, so only lookups and conversions made here reach the
            // catch below.
            try
            {
                SqlDataAdapter dacomstmp, dacomsttmpHis;
                string strusr = "";
                string strremark = "";
                DataSet dstmp = new DataSet();
                DataSet dscomstmp = new DataSet();
                DataSet dscomstmpHis = new DataSet();

                ArrayList arritemcode = new ArrayList();
                ArrayList arritemdesc = new ArrayList();
                ArrayList arritemqty = new ArrayList();
                ArrayList arritemrate = new ArrayList();
                ArrayList arritemkitchen = new ArrayList();
                ArrayList arritemremark = new ArrayList();
                ArrayList arrpaycode = new ArrayList();
                ArrayList arrpaydesc = new ArrayList();
                ArrayList arrpayqty = new ArrayList();
                ArrayList arrpayremark = new ArrayList();
                ArrayList arrpayrate = new ArrayList();
                ArrayList arrdisccode = new ArrayList();
                ArrayList arrdiscdesc = new ArrayList();
                ArrayList arrdiscqty = new ArrayList();
                ArrayList arrdiscremark = new ArrayList();
                ArrayList arrdiscrate = new ArrayList();
                int orderformat = 0;
                string posName = "";
                string posheader = "";
                string posFooter = "";
                string strsteward = "";
                string strtimein = "";
                string strdate = "";
                string strposTyp = "";
                string strTabl = "";
                string compname = "";
                // Order_After comes from the POS row and is passed unchanged as lineafter to every
                // kitchen formatter and to OrderFormat4. It stays 0 when no POS row is found,
                // which still gives one blank line after the items.
                int Order_After = 0;


                SqlCommand cmdtmp = new SqlCommand();
                cmdtmp.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                cmdtmp.Parameters.AddWithValue("@poscode", poscode ?? "");
                cmdtmp.Connection = global.conn;
                SqlDataReader drtmp = cmdtmp.ExecuteReader();
                if (drtmp.Read())
                {
                    posName = drtmp["POS_DESC"].ToString();
                    posheader = drtmp["Header"].ToString();
                    posFooter = drtmp["Footer"].ToString();
                    orderformat = Convert.ToInt32(drtmp["order_Format"]);
                    strposTyp = drtmp["POS_TYP"].ToString();
                    // Convert.ToInt32 throws on a NULL Order_After. That ends the method at the
                    // catch before anything is printed.
                    Order_After = Convert.ToInt32(drtmp["Order_After"]);
                }
                drtmp.Dispose();
                cmdtmp.Dispose();
                Boolean MODDEL_ORD = false;

                cmdtmp.CommandText = "select MODDEL_ORD from POS_Config";
                cmdtmp.Connection = global.conn;
                drtmp = cmdtmp.ExecuteReader();
                if (drtmp.Read())
                {
                    if (drtmp["MODDEL_ORD"].ToString() != "")
                        MODDEL_ORD = Convert.ToBoolean(drtmp["MODDEL_ORD"]);
                }
                drtmp.Dispose();
                cmdtmp.Dispose();

                if (global.objmain.Get_SYSDATE() == dt)
                {
                    // Unlike PrintOrderconsol, a single order is selected here, with a plain
                    // equality on Order_NO.
                    dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN where dt=@dt and POSID=@poscode and Order_NO=@orderno", global.conn);

                }
                else
                {
                    dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN_HIS where dt=@dt and POSID=@poscode and Order_NO=@orderno", global.conn);
                }
                dacomstmp.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                dacomstmp.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                // A null order number is bound as "" and matches an order only if one has an empty
                // number.
                dacomstmp.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo ?? "");

                // With no order row and a flag other than "M", the lists stay empty. The kitchen
                // formatters then print nothing, because they find no kitchens, while
                // OrderFormat1, OrderFormat2, OrderFormat7, and OrderFormat4 for POS types "2" and
                // "4" still print a slip without items.
                dacomstmp.Fill(dstmp);
                foreach (DataRow drcomstmp in dstmp.Tables[0].Rows)
                {
                    // Comp_Guest travels as compname into the comptype parameter of the
                    // formatters, which print an "NC Guest" line only when it is non-empty.
                    compname = drcomstmp["Comp_Guest"].ToString();
                    strusr = drcomstmp["UID"].ToString();
                    strTabl = drcomstmp["tbl"].ToString();
                    // The order's Remark is printed as a "Remark" line on every ticket when it is
                    // non-empty.
                    strremark = drcomstmp["Remark"].ToString();
                    strtimein = Convert.ToDateTime(drcomstmp["Time"]).ToString("HH:mm:ss");
                    strsteward = drcomstmp["stw"].ToString();
                    strdate = Convert.ToDateTime(drcomstmp["dt"]).ToString("dd/MM/yyyy");
                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        // Items are ordered by Main_Item and then S_No, so the ticket lists them
                        // in entry order grouped under their main item.
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt=@dt order by Main_Item,S_No", global.conn);

                    }
                    else
                    {
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt=@dt  order by Main_Item,S_No", global.conn);
                    }
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@orderno", drcomstmp["Order_No"].ToString());
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    dacomsttmpHis.Fill(dscomstmp);
                    foreach (DataRow drItem in dscomstmp.Tables[0].Rows)
                    {
                        // Each item row adds exactly one element to each of the six lists in the
                        // same pass, which keeps them index-aligned. With five item rows, this
                        // loop also runs five finditemdesc and five findItemKitchen lookups, each
                        // of them its own query.
                        arritemcode.Add(drItem["ItemID"].ToString());
                        // Each item's description is looked up per row, so open items can show
                        // their per-line deviation text instead of the master description.
                        arritemdesc.Add(finditemdesc(Convert.ToInt32(drItem["ItemID"]), drcomstmp["Order_No"].ToString(), drItem["S_No"].ToString(), poscode));
                        // Quantity and rate are kept as the text of the column values. The
                        // formatters pad them as text, and the "M" branch below converts them to
                        // double only when it compares or subtracts.
                        arritemqty.Add(drItem["Item_Qty"].ToString());
                        arritemrate.Add(drItem["Item_Rate"].ToString());
                        // One kitchen lookup per item row; this list drives how the kitchen
                        // formatters split the ticket.
                        arritemkitchen.Add(findItemKitchen(drItem["ItemID"].ToString()));
                        // Item remarks print on their own line under the item in every format
                        // PrintOrder calls, and only when they are non-empty.
                        arritemremark.Add(drItem["Item_remark"].ToString());
                    }
                }

                // For a modification, the current item quantities are compared with the latest
                // snapshot in the _Mod tables (the rows with the highest sn). Only the difference
                // is printed: equal items are dropped, an item that was larger before is marked
                // "(-)", and one that was smaller before is marked "(+)".
                if (OrderFlag == "M")
                {

                    // ind keeps its last value across snapshot rows. It is set only when a code is
                    // found, and it stays 0 if the snapshot query returns no rows.
                    int ind = 0;
                    // Quantities are summed per ITEMID within the newest snapshot, so several
                    // lines of one item in that snapshot compare as a single total.
                    SqlDataAdapter daitem = new SqlDataAdapter("Select sum(Item_Qty) as Item_Qty,ITEMID from POS_Item_trn_Mod where Order_No in(Select Order_No from POS_Order_TRN_Mod where Order_No=@orderno and POSID=@poscode) and POSID=@poscode and dt=@dt and sn=(select max(sn) from POS_item_trn_Mod where Order_No in(Select Order_No from POS_Order_TRN_Mod where Order_No=@orderno and POSID=@poscode) and POSID=@poscode and dt=@dt) group by ITEMID ", global.conn);
                    daitem.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo ?? "");
                    // @orderno, @poscode and @dt each appear several times in the statement, and
                    // one named parameter serves every occurrence of its name.
                    daitem.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    daitem.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    DataSet dsitem = new DataSet();
                    daitem.Fill(dsitem);
                    if (dsitem.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dritem in dsitem.Tables[0].Rows)
                        {
                            // Reset for every snapshot row, so a snapshot item that is missing
                            // from the current list is skipped and the lists are not touched.
                            Boolean itemfround = false;
                            // When a code is found, ind is set from IndexOf, which is the first
                            // position holding that code. Later entries with the same code are
                            // folded into that first entry before comparing.
                            foreach (string it in arritemcode)
                            {
                                // Both sides are the text form of column values, so the match is
                                // an exact string comparison.
                                if (it == dritem["ITEMID"].ToString())
                                {
                                    ind = arritemcode.IndexOf(it);
                                    itemfround = true;
                                }
                            }
                            if (itemfround)
                            {
                                // The loop walks backwards from the end down to just past ind, so
                                // each RemoveAt shifts only entries already visited. For example,
                                // codes [A, B, A, A] with ind 0 fold both later A entries into
                                // index 0 and leave [A, B], with A's quantities summed.
                                for (int k = arritemcode.Count - 1; k > ind; k--)
                                {
                                    if (arritemcode[k].ToString() == dritem["ITEMID"].ToString())
                                    {
                                        // The folded total is stored back as text, like the other
                                        // quantities in this list.
                                        arritemqty[ind] = (Convert.ToDouble(arritemqty[ind]) + Convert.ToDouble(arritemqty[k])).ToString();
                                        // All six lists lose index k together, which keeps them
                                        // aligned for the formatters.
                                        arritemcode.RemoveAt(k);
                                        arritemdesc.RemoveAt(k);
                                        arritemrate.RemoveAt(k);
                                        arritemqty.RemoveAt(k);
                                        arritemkitchen.RemoveAt(k);
                                        arritemremark.RemoveAt(k);
                                    }
                                }
                                // The list quantity is a string here; both sides are converted to
                                // double before comparing.
                                if (Convert.ToDouble(dritem["Item_Qty"]) == Convert.ToDouble(arritemqty[ind]))
                                {
                                    // All six lists are indexed in parallel and must keep the same
                                    // length and order. Every removal has to touch each of them,
                                    // or the descriptions, quantities and kitchens would shift
                                    // against each other.
                                    arritemcode.RemoveAt(ind);
                                    arritemdesc.RemoveAt(ind);
                                    arritemrate.RemoveAt(ind);
                                    arritemqty.RemoveAt(ind);
                                    arritemkitchen.RemoveAt(ind);
                                    arritemremark.RemoveAt(ind);

                                }

                                else if (Convert.ToDouble(dritem["Item_Qty"]) > Convert.ToDouble(arritemqty[ind]))
                                {
                                    // Example: the snapshot holds 3 and the order now holds 1, so
                                    // the ticket shows "Tea(-)" with quantity 2, which is the
                                    // amount taken off.
                                    arritemdesc[ind] = arritemdesc[ind] + "(-)";
                                    arritemqty[ind] = (Convert.ToDouble(dritem["Item_Qty"]) - Convert.ToDouble(arritemqty[ind])).ToString();
                                }
                                else if (Convert.ToDouble(dritem["Item_Qty"]) < Convert.ToDouble(arritemqty[ind]))
                                {
                                    // Example: the snapshot holds 1 and the order now holds 4, so
                                    // the ticket shows "Tea(+)" with quantity 3, which is the
                                    // amount added.
                                    arritemdesc[ind] = arritemdesc[ind] + "(+)";
                                    arritemqty[ind] = (Convert.ToDouble(arritemqty[ind]) - Convert.ToDouble(dritem["Item_Qty"])).ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only when the snapshot query returns no rows. ind is still 0
                        // there, so only the first list entry gets the "(+)" mark, its quantity is
                        // left as it is, and every current item is printed.
                        arritemdesc[ind] = arritemdesc[ind] + "(+)";
                    }


                    // Picks items that appear in the newest snapshot but no longer appear in the
                    // live order at all. They were removed entirely and are appended below as
                    // "(-)" lines at their snapshot quantity.
                    SqlDataAdapter daitemmod = new SqlDataAdapter("Select * from POS_ITEM_TRN_MOD where sn=(select max(sn) from POS_item_trn_Mod where Order_No in(Select Order_No from POS_Order_TRN_Mod where Order_No=@orderno and POSID=@poscode) and POSID=@poscode and dt=@dt) and Order_No in(Select Order_No from POS_Order_TRN_Mod where Order_No=@orderno and POSID=@poscode) and POSID=@poscode and dt=@dt and ITEMID not in(Select ITEMID from POS_ITEM_TRN where Order_No in(Select Order_No from POS_Order_TRN where Order_No=@orderno and POSID=@poscode) and POSID=@poscode and dt=@dt) ", global.conn);
                    daitemmod.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo ?? "");
                    // The same three parameters serve every subquery in the statement that names
                    // them.
                    daitemmod.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    daitemmod.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    DataSet dsitemmod = new DataSet();
                    daitemmod.Fill(dsitemmod);
                    // Each appended row adds one element to every parallel list, with an empty
                    // remark, so index alignment holds for the formatters.
                    foreach (DataRow dritem in dsitemmod.Tables[0].Rows)
                    {
                        arritemcode.Add(dritem["ITEMID"].ToString());
                        // The snapshot row's own S_NO is passed, so an open item shows the
                        // deviation text stored for that line, and then "(-)" is appended.
                        arritemdesc.Add(finditemdesc(Convert.ToInt32(dritem["ITEMID"]), dritem["Order_No"].ToString(), dritem["S_NO"].ToString(), poscode) + "(-)");
                        arritemrate.Add(dritem["ITEM_RATE"].ToString());
                        // Each snapshot row becomes its own entry, not summed. An item that had
                        // two lines in the snapshot therefore prints as two "(-)" lines, each with
                        // its own quantity.
                        arritemqty.Add(dritem["ITEM_Qty"].ToString());
                        // Read as ItemID while the lines above use ITEMID. DataRow lookup ignores
                        // case when no two columns differ only by case, so both names reach the
                        // same column.
                        arritemkitchen.Add(findItemKitchen(dritem["ItemID"].ToString()));
                        arritemremark.Add("");
                    }
                }
                // The POS master's order_Format selects the layout. Formats 1, 2 and 7 print an
                // order slip and then per-kitchen slips. Format 3 prints only table slips. Format
                // 4 prints one of the two, depending on POS type. Any other value, including the
                // default of 0 when no POS row was found, prints nothing.
                if (orderformat == 1) { OrderFormat1(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, OrderFlag, strremark, arritemremark, compname); KitchenFormat1(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, arritemkitchen, OrderFlag, strremark, arritemremark, compname, Order_After); }
                // As with format 1, each formatter catches and reports its own errors and returns
                // false, and that result is ignored here. A failed order slip therefore does not
                // stop the kitchen slips that follow it.
                if (orderformat == 2) { OrderFormat2(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, OrderFlag, strremark, arritemremark, compname); KitchenFormat2(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, arritemkitchen, OrderFlag, strremark, arritemremark, compname, Order_After); }
                if (orderformat == 3) { TableFormat(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, arritemkitchen, OrderFlag, strremark, arritemremark, compname); }
                // Whichever formatter format 4 picks, it receives Order_After as lineafter.
                if (orderformat == 4)
                {
                    // POS types "2" and "4" get a single order slip; every other type gets
                    // per-kitchen slips.
                    if (strposTyp == "2" || strposTyp=="4")
                        OrderFormat4(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, OrderFlag, strremark, arritemremark, compname, Order_After);
                    else
                        KitchenFormat4(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, arritemkitchen, OrderFlag, strremark, arritemremark, compname, Order_After);
                }
                // Format 7 pairs the narrow order slip with narrow per-kitchen slips, in that
                // order.
                if (orderformat == 7)
                {
                    OrderFormat7(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, OrderFlag, strremark, arritemremark, compname);
                    KitchenFormat7(posName, OrderNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, arritemkitchen, OrderFlag, strremark, arritemremark, compname, Order_After);
                }
                // true is returned on both the success path and the error path. Failures reach the
                // user only through the message box.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }
        /// <summary>
        /// Prints bill-correction tickets for every order on a bill. Items are merged across those
        /// orders by description, and with flag "M" only the differences from the latest snapshot
        /// are kept.
        /// </summary>
        public bool PrintOrderBillModify(DateTime dt, string poscode, string BillNo, Boolean ShowFlag, string OrderFlag)
        {
            try
            {
                SqlDataAdapter dacomstmp, dacomsttmpHis;
                string strusr = "";
                string strremark = "";
                DataSet dstmp = new DataSet();
                DataSet dscomstmp = new DataSet();
                DataSet dscomstmpHis = new DataSet();

                ArrayList arritemcode = new ArrayList();
                ArrayList arritemdesc = new ArrayList();
                ArrayList arritemqty = new ArrayList();
                ArrayList arritemrate = new ArrayList();
                ArrayList arritemkitchen = new ArrayList();
                ArrayList arritemremark = new ArrayList();
                ArrayList arrpaycode = new ArrayList();
                ArrayList arrpaydesc = new ArrayList();
                ArrayList arrpayqty = new ArrayList();
                ArrayList arrpayremark = new ArrayList();
                ArrayList arrpayrate = new ArrayList();
                ArrayList arrdisccode = new ArrayList();
                ArrayList arrdiscdesc = new ArrayList();
                ArrayList arrdiscqty = new ArrayList();
                ArrayList arrdiscremark = new ArrayList();
                ArrayList arrdiscrate = new ArrayList();
                int orderformat = 0;
                string posName = "";
                string posheader = "";
                string posFooter = "";
                string strsteward = "";
                string strtimein = "";
                string strdate = "";
                string strposTyp = "";
                string strTabl = "";


                SqlCommand cmdtmp = new SqlCommand();
                cmdtmp.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                cmdtmp.Parameters.AddWithValue("@poscode", poscode ?? "");
                cmdtmp.Connection = global.conn;
                SqlDataReader drtmp = cmdtmp.ExecuteReader();
                if (drtmp.Read())
                {
                    posName = drtmp["POS_DESC"].ToString();
                    posheader = drtmp["Header"].ToString();
                    posFooter = drtmp["Footer"].ToString();
                    orderformat = Convert.ToInt32(drtmp["order_Format"]);
                    strposTyp = drtmp["POS_TYP"].ToString();
                }
                drtmp.Dispose();
                cmdtmp.Dispose();
                Boolean MODDEL_ORD = false;
                cmdtmp.CommandText = "select MODDEL_ORD from POS_Config";
                cmdtmp.Connection = global.conn;
                drtmp = cmdtmp.ExecuteReader();
                if (drtmp.Read())
                {
                    if (drtmp["MODDEL_ORD"].ToString() != "")
                        MODDEL_ORD = Convert.ToBoolean(drtmp["MODDEL_ORD"]);
                }
                drtmp.Dispose();
                cmdtmp.Dispose();

                // Always reads the live order table, whatever the date; only the item table below
                // switches to history.
                dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN where dt=@dt and POSID=@poscode and Order_NO in (Select Order_No from POS_ORDER_TRN where Bill_No=@billno and POSID=@poscode)", global.conn);
                dacomstmp.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                dacomstmp.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                // A null bill number is bound as "", and the order query then finds only orders
                // whose Bill_No is empty.
                dacomstmp.SelectCommand.Parameters.AddWithValue("@billno", BillNo ?? "");

                dacomstmp.Fill(dstmp);
                // The header fields are overwritten by each order of the bill, so the ticket shows
                // the user, table, remark, time and date of the last order the loop reads.
                foreach (DataRow drcomstmp in dstmp.Tables[0].Rows)
                {
                    strusr = drcomstmp["UID"].ToString();
                    strTabl = drcomstmp["tbl"].ToString();
                    strremark = drcomstmp["Remark"].ToString();
                    strtimein = Convert.ToDateTime(drcomstmp["Time"]).ToString("HH:mm:ss");
                    strsteward = drcomstmp["stw"].ToString();
                    strdate = Convert.ToDateTime(drcomstmp["dt"]).ToString("dd/MM/yyyy");
                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt=@dt", global.conn);
                    }
                    else
                    {
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt=@dt", global.conn);
                    }
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@orderno", drcomstmp["Order_No"].ToString());
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    // Cleared before each fill so that each order contributes only its own items.
                    dscomstmp.Clear();
                    dacomsttmpHis.Fill(dscomstmp);
                    foreach (DataRow drItem in dscomstmp.Tables[0].Rows)
                    {
                        // Merging is keyed on the resolved description, not on the item code. Two
                        // open items with different deviation text therefore stay as separate
                        // lines.
                        if (arritemdesc.Contains(finditemdesc(Convert.ToInt32(drItem["ItemID"]), drcomstmp["Order_No"].ToString(), drItem["S_No"].ToString(), poscode)))
                        {
                            int index = 0;
                            // The description is looked up again on every pass of this loop. A row
                            // matched against a list of four entries runs finditemdesc five times
                            // in all, counting the Contains check above, and each run is one or
                            // two queries.
                            foreach (string itname in arritemdesc)
                            {

                                // Every entry with an equal description is incremented, not only
                                // the first one.
                                if (itname == finditemdesc(Convert.ToInt32(drItem["ItemID"]), drcomstmp["Order_No"].ToString(), drItem["S_No"].ToString(), poscode))
                                {
                                    // Quantities are summed as double, like the arithmetic
                                    // used elsewhere.
                                    arritemqty[index] = Convert.ToDouble(arritemqty[index]) + Convert.ToDouble(drItem["Item_Qty"].ToString());
                                }
                                index++;
                            }
                        }
                        else
                        {
                            // A new description adds one entry to each of the six lists together,
                            // which keeps them aligned.
                            arritemcode.Add(drItem["ItemID"].ToString());
                            arritemdesc.Add(finditemdesc(Convert.ToInt32(drItem["ItemID"]), drcomstmp["Order_No"].ToString(), drItem["S_No"].ToString(), poscode));
                            arritemqty.Add(drItem["Item_Qty"].ToString());
                            arritemrate.Add(drItem["Item_Rate"].ToString());
                            // The kitchen lookup runs only for the first row with a given
                            // description. Later rows merged into that entry keep its kitchen,
                            // even when their own item ID differs.
                            arritemkitchen.Add(findItemKitchen(drItem["ItemID"].ToString()));
                            arritemremark.Add(drItem["Item_remark"].ToString());
                        }
                    }

                }

                if (OrderFlag == "M")
                {
                    // ind starts at 0 and keeps its last value between snapshot rows, as in
                    // PrintOrder.
                    int ind = 0;
                    // Same snapshot comparison as in PrintOrder, but scoped to all orders of the
                    // bill through Bill_No.
                    SqlDataAdapter daitem = new SqlDataAdapter("Select sum(Item_Qty) as Item_Qty,ITEMID from POS_Item_trn_Mod where Order_No in(Select Order_No from POS_Order_TRN_Mod where Bill_No=@billno and POSID=@poscode) and POSID=@poscode and dt=@dt and sn=(select max(sn) from POS_item_trn_Mod where Order_No in(Select Order_No from POS_Order_TRN_Mod where Bill_No=@billno and POSID=@poscode) and POSID=@poscode and dt=@dt) group by ITEMID ", global.conn);
                    // @billno, @poscode and @dt are each named several times in the statement and
                    // bound only once.
                    daitem.SelectCommand.Parameters.AddWithValue("@billno", BillNo ?? "");
                    daitem.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    daitem.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    DataSet dsitem = new DataSet();
                    daitem.Fill(dsitem);
                    if (dsitem.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dritem in dsitem.Tables[0].Rows)
                        {
                            Boolean itemfround = false;
                            // Entries that share a code are not folded together first here.
                            // IndexOf yields the first such entry, and only that entry is compared
                            // with the snapshot total.
                            foreach (string it in arritemcode)
                            {
                                if (it == dritem["ITEMID"].ToString())
                                {
                                    ind = arritemcode.IndexOf(it);
                                    itemfround = true;
                                }
                            }
                            if (itemfround)
                            {
                                // Equal totals mean the item is unchanged on the bill, so its
                                // entry is removed from all six lists and it does not print.
                                if (Convert.ToDouble(dritem["Item_Qty"]) == Convert.ToDouble(arritemqty[ind]))
                                {
                                    arritemcode.RemoveAt(ind);
                                    arritemdesc.RemoveAt(ind);
                                    arritemrate.RemoveAt(ind);
                                    arritemqty.RemoveAt(ind);
                                    arritemkitchen.RemoveAt(ind);
                                    arritemremark.RemoveAt(ind);

                                }

                                else if (Convert.ToDouble(dritem["Item_Qty"]) > Convert.ToDouble(arritemqty[ind]))
                                {
                                    // Unlike PrintOrder, an item that was larger in the snapshot
                                    // is dropped from the bill ticket instead of being printed as
                                    // "(-)".
                                    arritemcode.RemoveAt(ind);
                                    arritemdesc.RemoveAt(ind);
                                    arritemrate.RemoveAt(ind);
                                    arritemqty.RemoveAt(ind);
                                    arritemkitchen.RemoveAt(ind);
                                    arritemremark.RemoveAt(ind);
                                }
                                else if (Convert.ToDouble(dritem["Item_Qty"]) < Convert.ToDouble(arritemqty[ind]))
                                {
                                    arritemdesc[ind] = arritemdesc[ind] + "(+)";
                                    arritemqty[ind] = (Convert.ToDouble(arritemqty[ind]) - Convert.ToDouble(dritem["Item_Qty"])).ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the snapshot query returns no rows. ind is 0 there, so only
                        // the first entry is marked "(+)", and every entry prints at its full
                        // quantity.
                        arritemdesc[ind] = arritemdesc[ind] + "(+)";
                    }
                }
                // With nothing left after the comparison, no ticket is printed.
                if (arritemcode.Count > 0)
                    KitchenFormat1Bill(posName, BillNo, strdate, strtimein, strusr, arritemcode, arritemdesc, arritemrate, arritemqty, ShowFlag, strsteward, strposTyp, strTabl, arritemkitchen, OrderFlag, strremark, arritemremark);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }
        /// <summary>
        /// Prints a table-transfer notice to each kitchen that holds items of the moved order or
        /// orders.
        /// </summary>
        public bool PrintTableTransfer(DateTime dt, string poscode, string OrderNo, string fromtbl, string totbl)
        {
            try
            {
                SqlDataAdapter dacomstmp, dacomsttmpHis;
                string strusr = "";
                string strremark = "";
                DataSet dstmp = new DataSet();
                DataSet dscomstmp = new DataSet();
                DataSet dscomstmpHis = new DataSet();

                ArrayList arritemcode = new ArrayList();
                ArrayList arritemdesc = new ArrayList();
                ArrayList arritemqty = new ArrayList();
                ArrayList arritemrate = new ArrayList();
                ArrayList arritemkitchen = new ArrayList();
                ArrayList arritemremark = new ArrayList();
                ArrayList arrpaycode = new ArrayList();
                ArrayList arrpaydesc = new ArrayList();
                ArrayList arrpayqty = new ArrayList();
                ArrayList arrpayremark = new ArrayList();
                ArrayList arrpayrate = new ArrayList();
                ArrayList arrdisccode = new ArrayList();
                ArrayList arrdiscdesc = new ArrayList();
                ArrayList arrdiscqty = new ArrayList();
                ArrayList arrdiscremark = new ArrayList();
                ArrayList arrdiscrate = new ArrayList();
                int orderformat = 0;
                string posName = "";
                string posheader = "";
                string posFooter = "";
                string strsteward = "";
                string strtimein = "";
                string strdate = "";
                string strposTyp = "";
                string strTabl = "";


                SqlCommand cmdtmp = new SqlCommand();
                cmdtmp.CommandText = "Select * from POS_POS_MST where ID=@poscode";
                cmdtmp.Parameters.AddWithValue("@poscode", poscode ?? "");
                cmdtmp.Connection = global.conn;
                SqlDataReader drtmp = cmdtmp.ExecuteReader();
                if (drtmp.Read())
                {
                    // The POS name read here heads every transfer notice.
                    posName = drtmp["POS_DESC"].ToString();
                    posheader = drtmp["Header"].ToString();
                    posFooter = drtmp["Footer"].ToString();
                    orderformat = Convert.ToInt32(drtmp["order_Format"]);
                    strposTyp = drtmp["POS_TYP"].ToString();
                }
                drtmp.Dispose();
                cmdtmp.Dispose();
                // "ALL" selects every open order (STS 'O') now on the destination table. Otherwise
                // only the named order is read.
                if (OrderNo == "ALL")
                {
                    // With "ALL", orders are found through totbl, so only orders whose Tbl already
                    // holds the destination table are included.
                    dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN where dt=@dt and POSID=@poscode  and Tbl=@totbl and STS='O' ", global.conn);
                    // This parameter is added only for the "ALL" query, and @orderno only for the
                    // other one, so each command carries exactly the parameters its text names.
                    dacomstmp.SelectCommand.Parameters.AddWithValue("@totbl", totbl ?? "");
                }
                else
                {
                    dacomstmp = new SqlDataAdapter("select * from POS_Order_TRN where dt=@dt and POSID=@poscode and Order_NO=@orderno", global.conn);
                    dacomstmp.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo ?? "");
                }
                // These two parameters are added after the branch and serve both queries. Named
                // parameters can be added in any order relative to their use in the text.
                dacomstmp.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                dacomstmp.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                // Always reads the live order table; there is no history switch for the orders
                // here, whatever the date.
                dacomstmp.Fill(dstmp);
                foreach (DataRow drcomstmp in dstmp.Tables[0].Rows)
                {
                    // Only the date, time and user of the last order row reach the notice. The
                    // tables it prints come from the fromtbl and totbl arguments.
                    strusr = drcomstmp["UID"].ToString();
                    strTabl = drcomstmp["tbl"].ToString();
                    strremark = drcomstmp["Remark"].ToString();
                    strtimein = Convert.ToDateTime(drcomstmp["Time"]).ToString("HH:mm:ss");
                    strsteward = drcomstmp["stw"].ToString();
                    strdate = Convert.ToDateTime(drcomstmp["dt"]).ToString("dd/MM/yyyy");
                    if (global.objmain.Get_SYSDATE() == dt)
                    {
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn where Order_No=@orderno and POSID=@poscode and dt=@dt", global.conn);
                    }
                    else
                    {
                        dacomsttmpHis = new SqlDataAdapter("Select * from POS_Item_trn_His where Order_No=@orderno and POSID=@poscode and dt=@dt", global.conn);
                    }
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@orderno", drcomstmp["Order_No"].ToString());
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
                    dacomsttmpHis.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                    dacomsttmpHis.Fill(dscomstmp);
                    foreach (DataRow drItem in dscomstmp.Tables[0].Rows)
                    {
                        // Only kitchens and remarks are collected; the transfer notice prints no
                        // item lines.
                        arritemkitchen.Add(findItemKitchen(drItem["ItemID"].ToString()));
                        arritemremark.Add(drItem["Item_remark"].ToString());
                    }

                }

                // The item set is not cleared between orders, so repeated kitchens are collapsed
                // later by TableTransfer.
                TableTransfer(posName, OrderNo, strdate, strtimein, strusr, fromtbl, arritemkitchen, totbl);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }

        /// <summary>
        /// Sends the bytes to the named Windows printer as a RAW job, so the printer gets them
        /// unchanged, without driver rendering. Every API failure is raised as a Win32Exception,
        /// which carries the last Win32 error.
        /// </summary>
        internal static void Print(string printerName, byte[] document)
        {
            // DOC_INFO_1 describes the job to StartDocPrinter. The level passed there, 1, tells
            // the spooler which structure it receives.
            NativeMethods.DOC_INFO_1 pInfo = new NativeMethods.DOC_INFO_1();
            // "RAW" makes the spooler pass the bytes straight through; any other data type would
            // have the driver interpret them.
            pInfo.pDataType = "RAW";
            // This is the job name that shows in the Windows print queue for each ticket.
            pInfo.pDocName = "POS PRINT";
            IntPtr hPrinter = new IntPtr(0);
            // Normalize puts the name into Unicode normalization form C before the spooler looks
            // it up. A null printer name throws here, before any handle is opened.
            if (NativeMethods.OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                if (NativeMethods.StartDocPrinter(hPrinter, 1, pInfo))
                {
                    Int32 dwBytesWritten = 0;
                    byte[] data = document;
                    // WritePrinter needs an unmanaged buffer, so the managed array is copied into
                    // CoTaskMem. The buffer must be freed with FreeCoTaskMem.
                    IntPtr unmanagedBytes = Marshal.AllocCoTaskMem(data.Length);
                    Marshal.Copy(data, 0, unmanagedBytes, data.Length);

                    // Each call writes the whole ticket as one page, between StartPagePrinter and
                    // EndPagePrinter.
                    if (NativeMethods.StartPagePrinter(hPrinter))
                    {
                        // Write your bytes.
                        NativeMethods.WritePrinter(hPrinter, unmanagedBytes, data.Length, out dwBytesWritten);
                        NativeMethods.EndPagePrinter(hPrinter);
                    }
                    else
                    {	// Win32Exception will contain info re the error
                        throw new Win32Exception();
                    }
                    // Freed only after the page write, since WritePrinter reads from this buffer.
                    Marshal.FreeCoTaskMem(unmanagedBytes);

                    // End the print job.
                    NativeMethods.EndDocPrinter(hPrinter);
                }
                else
                {	// Win32Exception will contain info re the error
                    throw new Win32Exception();
                }
                // Releases the handle from OpenPrinter once the job has ended. It is reached only
                // on the path where both the document and the page were started.
                NativeMethods.ClosePrinter(hPrinter);
            }
            else
            {	// Win32Exception will contain info re the error
                throw new Win32Exception();
            }

        }

        /// <summary>
        /// Maps a kitchen description back to its ID. When several kitchens share a description the
        /// last row wins, and when none match the result is "".
        /// </summary>
        private string findkitcode(string kitdesc)
        {
            // Stays "" when no kitchen has this description. The printer queries then bind "" as
            // the kitchen code and find only printer rows whose KIT_CODE is empty.
            string strcode = "";
            SqlDataAdapter da = new SqlDataAdapter("select * from POS_KIT_MST where KIT_Desc=@kitdesc", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@kitdesc", kitdesc ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The ID is returned as text and bound as text to KIT_CODE in the printer queries.
                strcode = dr["ID"].ToString();
            }
            return strcode;
        }

        /// <summary>
        /// Prints one ticket per distinct kitchen and lists only that kitchen's items. Kitchens are
        /// taken in first-seen order from itemKit. itemKit, itemname, itemqty and itemremark must
        /// be parallel lists of equal length.
        /// </summary>
        private Boolean KitchenFormat1(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter)
        {
            try
            {
                // KitCodes holds kitchen descriptions exactly as they appear in itemKit, not IDs.
                // The descriptions are turned into IDs only for the printer lookup, through
                // findkitcode.
                ArrayList KitCodes = new ArrayList();
                // Keeps each kitchen once, in the order the items first reference it.
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        // For example, itemKit [Bar, Grill, Bar] gives [Bar, Grill], so two
                        // tickets are built, the first for Bar.
                        KitCodes.Add(s);
                    }

                }



                string recptxt = "";
                // One ticket per entry, in first-seen order. An empty item list yields no
                // kitchens, so nothing is printed and, in preview mode, Set_ReturnValue is never
                // called.
                foreach (string KitPrint in KitCodes)
                {
                    // In preview mode the text is not reset, so the value handed to
                    // Set_ReturnValue grows to hold the tickets of all kitchens so far. In print
                    // mode each kitchen starts fresh.
                    if (!ShowFlag) recptxt = "";
                    // A new stream per kitchen, so each printer job holds only that kitchen's
                    // ticket.
                    MemoryStream notifDetails = new MemoryStream();
                    // Disposing the writer at the end of this block also closes notifDetails, but
                    // MemoryStream.ToArray still returns the written bytes after the stream is
                    // closed, which the printer loop below relies on. The writer uses its default
                    // UTF-8 encoding, so any character above 127 in a name or remark becomes two
                    // or more bytes.
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        // Control sequences are carried inside the string as chars below 128,
                        // which the writer encodes as single bytes.
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());

                        // OrderFlag holds one value, so at most one banner prints. Any other
                        // value, such as "", prints the ticket with no banner.
                        if (OrderFlag == "C")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "******************VOID*******************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "***************MODIFIED****************\n";
                        }
                        if (OrderFlag == "R")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "*************RUNNING TABLE************\n";
                        }
                        if (OrderFlag == "O")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "****************REPRINT***************\n";
                        }


                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Outlet : " + posName + "\n";
                        // The kitchen description heads the ticket. Items without a kitchen share
                        // one ticket whose department line is blank.
                        recptxt += "Department : " + KitPrint + "\n";
                        // The table line appears only for POS type "0". Other types print neither
                        // the table nor the server.
                        if (postype == "0")
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                        // The heading columns match the widths of the padded row below: 19 for the
                        // order number, 14 for the date and 9 for the time.
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "KOT No             Date          Time     \n";
                        
                        // PadRight never truncates, so an order number longer than 19 characters
                        // pushes the date and time to the right.
                        recptxt += OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        if (postype == "0")
                            recptxt += "Cashier  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            recptxt += "Cashier  : " + uid.PadRight(12) + "\n";

                       
                        if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                        if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "------------------------------------------\n";
                        recptxt += "Item Name                              Qty\n";
                        recptxt += "------------------------------------------\n";
                        // The body is 42 characters wide: a 36-character name and a 5-character
                        // quantity fit within the dashed rule.
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            // Items are selected by comparing kitchen descriptions. Because
                            // KitCodes holds each description once, every item appears on exactly
                            // one kitchen's ticket.
                            if (KitPrint == itemKit[i].ToString())
                            {
                                // Names longer than 36 characters print their first 36 characters
                                // beside the quantity, and the rest goes on the following line.
                                if (itemname[i].ToString().Length > 36)
                                {
                                    // For example, a 40-character name prints its first 36
                                    // characters with the quantity right-aligned in five columns.
                                    recptxt += itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString().PadLeft(5) + "\n";
                                  
                                    recptxt += itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                else
                                    recptxt += itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";

                                // Remarks use a "   **" prefix in this format and "   ##" in the
                                // other formats.
                                if (itemremark[i].ToString() != "") recptxt += "   **" + itemremark[i].ToString().PadRight(37) + "\n";
                            }
                        }

                        recptxt += "------------------------------------------\n";
                        // The loop runs lineafter + 1 times. For example, Order_After = 2 feeds
                        // three blank lines before the trailing sequence.
                        for (int j = 0; j <= lineafter; j++)
                        {
                            recptxt += "\n";
                        }
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        // Written as chars, so the printer gets the text alone, without the length
                        // prefix BinaryWriter.Write(string) would put in front of it.
                        notifWriter.Write(recptxt.ToCharArray());
                        notifWriter.Write((byte)66); // cut paper
                        notifWriter.Write((byte)3); // no of strip    
                        notifWriter.Flush();
                    }
                    if (!ShowFlag)
                    {

                        // Kitchen printers are matched on flag 'K', the kitchen ID and this
                        // machine's name. Every matching printer receives the same bytes, and with
                        // no match nothing prints for that kitchen.
                        SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        // findkitcode runs once per kitchen and turns the description back into
                        // the ID that POS_Printer stores, so each kitchen costs two queries in
                        // print mode.
                        dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                        dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dspr = new DataSet();
                        dap.Fill(dspr);
                        foreach (DataRow drpr in dspr.Tables[0].Rows)
                        {
                            // A failure on one printer throws out of the whole method, so the
                            // kitchens after it are not printed; the error is shown and false is
                            // returned.
                            Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                        }
                    }
                    else
                    {
                        // No dialog is opened here. The caller gets the text through
                        // Set_ReturnValue, and each kitchen hands over the longer accumulated
                        // text.
                        global.objmain.Set_ReturnValue(recptxt);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any error is shown and makes this return false; the caller ignores the value.
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
        /// <summary>
        /// Bill-correction variant of KitchenFormat1. It always uses the "Bill Modify" banner,
        /// feeds a fixed four blank lines, and resets the text for every kitchen, so a preview
        /// shows only the last kitchen.
        /// </summary>
        private Boolean KitchenFormat1Bill(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark)
        {
            try
            {
                ArrayList KitCodes = new ArrayList();
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        // The same first-seen de-duplication as in KitchenFormat1: one ticket per
                        // distinct kitchen description.
                        KitCodes.Add(s);
                    }

                }



                string recptxt = "";
                foreach (string KitPrint in KitCodes)
                {
                    recptxt = "";
                    MemoryStream notifDetails = new MemoryStream();
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());

                        // OrderFlag is not consulted, so every ticket from this method carries
                        // this banner.
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "*************Bill Modify*************\n";

                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Outlet : " + posName + "\n";
                        recptxt += "Department : " + KitPrint + "\n";
                        if (postype == "0")
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "KOT No             Date          Time     \n";
                        
                        // When PrintOrderBillModify calls this, OrderNo holds the bill number, so
                        // the "KOT No" column shows that bill number.
                        recptxt += OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                        if (postype == "0")
                            recptxt += "Cashier  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                        else
                            recptxt += "Cashier  : " + uid.PadRight(12) + "\n";
                        
                        // The remark is that of the last order the bill loop read.
                        if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "------------------------------------------\n";
                        recptxt += "Item Name                              Qty\n";
                        recptxt += "------------------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (KitPrint == itemKit[i].ToString())
                            {
                                if (itemname[i].ToString().Length > 36)
                                {
                                    // The quantity is appended here without padding, unlike the
                                    // short-name branch.
                                    recptxt += itemname[i].ToString().Substring(0, 36) + itemqty[i].ToString() + "\n";

                                    recptxt += itemname[i].ToString().Substring(37).PadRight(40) + "\n";
                                }
                                else
                                    recptxt += itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";

                                if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(37) + "\n";
                            }
                        }

                        recptxt += "------------------------------------------\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        notifWriter.Write(recptxt.ToCharArray());
                        notifWriter.Write((byte)66); // cut paper
                        notifWriter.Write((byte)3); // no of strip    
                        notifWriter.Flush();
                    }
                    if (!ShowFlag)
                    {

                        // Printer rows are matched exactly as in KitchenFormat1: flag 'K', the
                        // kitchen ID and the machine name.
                        SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                        dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dspr = new DataSet();
                        dap.Fill(dspr);
                        foreach (DataRow drpr in dspr.Tables[0].Rows)
                        {
                            Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                        }
                    }
                    else
                    {
                        // The text was reset for this kitchen, so each call here carries only one
                        // kitchen's ticket.
                        global.objmain.Set_ReturnValue(recptxt);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                // PrintOrderBillModify ignores this result; the message box is the only sign of
                // failure.
                return false;
            }
        }
        /// <summary>
        /// Prints the transfer notice, naming the source and destination tables, on each distinct
        /// kitchen's 'K' printers. It always prints; there is no preview path.
        /// </summary>
        private Boolean TableTransfer(string posName, string OrderNo, string dt, string time, string uid, string tbl, ArrayList itemKit, string totbl)
        {
            try
            {
                ArrayList KitCodes = new ArrayList();
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        // Keeps each kitchen once, so an item list repeated across orders still
                        // gives one notice per kitchen.
                        KitCodes.Add(s);
                    }

                }



                string recptxt = "";
                // One notice per distinct kitchen. When the orders have no items there are no
                // kitchens, and no notice is printed.
                foreach (string KitPrint in KitCodes)
                {
                    recptxt = "";
                    MemoryStream notifDetails = new MemoryStream();
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString()); 
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(32).ToString()) + "*****Table Transfer*****\n";

                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "POS : " + posName + "\n";
                        recptxt += "Department : " + KitPrint + "\n";
                        // The date and time are those of the last order that PrintTableTransfer
                        // read.
                        recptxt += "Date & Time : " + dt.PadRight(14) + " " + time.PadRight(9) + "\n";
                        // tbl holds the fromtbl argument of PrintTableTransfer, not a table read
                        // from the orders.
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "From Table : " + tbl + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "To Table : " + totbl + "\n";
                        // No item lines follow; the notice ends with this rule, the feed lines and
                        // the closing sequence.
                        recptxt += "------------------------------------------\n";

                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        notifWriter.Write(recptxt.ToCharArray());
                        notifWriter.Write((byte)66); // cut paper
                        notifWriter.Write((byte)3); // no of strip    
                        notifWriter.Flush();
                    }


                    // There is no ShowFlag here, so the printer lookup and the printing always run
                    // for each kitchen.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());

                    }


                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }

        /// <summary>
        /// Narrow per-kitchen layout, about 31 columns. The banner carries no leading control
        /// sequences, and no cut bytes are written after the text.
        /// </summary>
        private Boolean KitchenFormat7(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter)
        {
            try
            {

                ArrayList KitCodes = new ArrayList();
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        KitCodes.Add(s);
                    }

                }



                string recptxt = "";
                foreach (string KitPrint in KitCodes)
                {
                    // The text restarts for each kitchen, so a preview receives only one kitchen's
                    // ticket per call.
                    recptxt = "";
                    MemoryStream notifDetails = new MemoryStream();
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        // These banners carry no control prefix, so they print in whatever mode
                        // the printer is already in.
                        if (OrderFlag == "C")
                        {
                            recptxt += "**********VOID**********\n";
                        }
                        if (OrderFlag == "M")
                        {
                            recptxt += "**********MODIFIED**********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            recptxt += "*********RUNNING TABLE*********\n";
                        }
                        if (OrderFlag == "O")
                        {
                            recptxt += "**********REPRINT**********\n";
                        }

                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Outlet : " + posName + "\n";
                        recptxt += "Department : " + KitPrint + "\n";
                        if (postype == "0")
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "KOT No      Date       " + "Time" + "     \n";
                        // 12 + 11 + 9 = 32 characters per row. Longer values are not cut and push
                        // the later columns right.
                        recptxt += OrderNo.PadRight(12) + dt.PadRight(11) + time.PadRight(9) + "\n";
                        // On POS type "0", the cashier line is 9 + 8 + 8 + 8 = 33 characters when
                        // both names fit their padding.
                        if (postype == "0")
                            recptxt += "Cashier: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                        else
                            recptxt += "Cashier : " + uid.PadRight(10) + "\n";
                        if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                        if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "-------------------------------\n";
                        recptxt += "Item Name                    Qty\n";
                        recptxt += "-------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (KitPrint == itemKit[i].ToString())
                            {
                                // Names longer than 29 characters are split at 28: the first 28
                                // sit beside a 3-wide quantity, and the rest go on the next line.
                                if (itemname[i].ToString().Length > 29)
                                {
                                    // Example: a 35-character name prints 28 characters with a
                                    // 3-wide quantity, then its remaining 7 characters, padded to
                                    // 32, on the next line. A name of exactly 29 characters takes
                                    // the else branch and fills 29 + 3 = 32 columns.
                                    recptxt += itemname[i].ToString().Substring(0, 28) + itemqty[i].ToString().PadLeft(3) + "\n";
                                    recptxt += itemname[i].ToString().Substring(28).PadRight(32) + "\n";
                                }
                                else
                                    recptxt += itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                                // A remark line is 5 + 33 = 38 characters when padded.
                                if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(33) + "\n";
                            }
                        }

                        recptxt += "-------------------------------\n";
                        // This gives lineafter + 1 blank lines, as in KitchenFormat1, so an
                        // Order_After of 0 still feeds one line.
                        for (int j = 0; j <= lineafter; j++)
                        {
                            recptxt += "\n";
                        }
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        // BinaryWriter writes these bytes straight into notifDetails, so they are
                        // in the stream when ToArray runs below, even without an explicit Flush.
                        notifWriter.Write(recptxt.ToCharArray());
                    }
                    if (!ShowFlag)
                    {

                        SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                        dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dspr = new DataSet();
                        dap.Fill(dspr);
                        foreach (DataRow drpr in dspr.Tables[0].Rows)
                        {
                            Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                        }
                    }
                    else
                    {
                        // Only the current kitchen's text is handed over, because the text was
                        // reset at the top of the loop.
                        global.objmain.Set_ReturnValue(recptxt);
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
        /// <summary>
        /// Narrow per-kitchen layout like KitchenFormat7. The reset and alignment sequences are
        /// each followed by a newline, which advances the paper before the banner.
        /// </summary>
        private Boolean KitchenFormat4(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter)
        {
            try
            {
                ArrayList KitCodes = new ArrayList();
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        KitCodes.Add(s);
                    }

                }



                string recptxt = "";
                foreach (string KitPrint in KitCodes)
                {
                    // Reset per kitchen, so each printer job and each preview call carries one
                    // kitchen only.
                    recptxt = "";
                    MemoryStream notifDetails = new MemoryStream();
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString()) + "\n";
                        recptxt += ((Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString())) + "\n";

                        if (OrderFlag == "C")
                        {
                            recptxt += "**********VOID**********\n";
                        }
                        if (OrderFlag == "M")
                        {
                            recptxt += "**********MODIFIED**********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            recptxt += "*********RUNNING TABLE*********\n";
                        }
                        if (OrderFlag == "O")
                        {
                            recptxt += "**********REPRINT**********\n";
                        }


                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Outlet : " + posName + "\n";
                        recptxt += "Department : " + KitPrint + "\n";
                        if (postype == "0")
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                        // "Time" is padded to 8 to fit the 8-wide time column of the row below.
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "KOT No      Date       " + "Time".PadRight(8) + "\n";
                        // 12 + 11 + 8 = 31 characters, one narrower than the row in
                        // KitchenFormat7.
                        recptxt += OrderNo.PadRight(12) + dt.PadRight(11) + time.PadRight(8) + "\n";
                        // The same 9 + 8 + 8 + 8 layout as in KitchenFormat7 for POS type "0".
                        if (postype == "0")
                            recptxt += "Cashier: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                        else
                            recptxt += "Cashier : " + uid.PadRight(10) + "\n";
                        if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                        if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "-------------------------------\n";


                        recptxt += "Item Name                    Qty\n";
                        recptxt += "-------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (KitPrint == itemKit[i].ToString())
                            {
                                if (itemname[i].ToString().Length > 29)
                                {
                                    recptxt += itemname[i].ToString().Substring(0, 28) + itemqty[i].ToString().PadLeft(3) + "\n";
                                    recptxt += itemname[i].ToString().Substring(28).PadRight(32) + "\n";
                                }
                                else
                                    recptxt += itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                                // Remarks pad to 26 here, so a padded remark line is 5 + 26 = 31
                                // characters, the same as the header row.
                                if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(26) + "\n";
                            }
                        }

                        recptxt += "-------------------------------\n";
                        // lineafter + 1 blank lines; for example, an Order_After of 2 gives three.
                        for (int j = 0; j <= lineafter; j++)
                        {
                            recptxt += "\n";
                        }
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        // No cut bytes follow the text, as in KitchenFormat7.
                        notifWriter.Write(recptxt.ToCharArray());
                    }
                    if (!ShowFlag)
                    {

                        SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='K' and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                        dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dspr = new DataSet();
                        dap.Fill(dspr);
                        foreach (DataRow drpr in dspr.Tables[0].Rows)
                        {
                            Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                        }
                    }
                    else
                    {
                        // Receives one kitchen's text per call, since recptxt was reset for this
                        // kitchen.
                        global.objmain.Set_ReturnValue(recptxt);
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
        /// <summary>
        /// Per-kitchen layout, about 32 columns. Printers are chosen by table group rather than by
        /// kitchen alone.
        /// </summary>
        private Boolean KitchenFormat2(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter)
        {
            try
            {
                ArrayList KitCodes = new ArrayList();
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        // Kitchens are kept once each, in first-seen order, as in the other
                        // per-kitchen formats.
                        KitCodes.Add(s);
                    }

                }



                string recptxt = "";
                foreach (string KitPrint in KitCodes)
                {
                    // Reset per kitchen, so each table-group printer gets only that kitchen's
                    // ticket.
                    recptxt = "";
                    MemoryStream notifDetails = new MemoryStream();
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                        if (OrderFlag == "C")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "*************VOID**************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "**********MODIFIED***********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "********RUNNING TABLE*******\n";
                        }
                        if (OrderFlag == "O")
                        {
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "***********REPRINT**********\n";
                        }


                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Outlet : " + posName + "\n";
                        recptxt += "Department : " + KitPrint + "\n";
                        if (postype == "0")
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "KOT No     Date       Time      \n";
                        // 11 + 11 + 10 = 32 characters per row.
                        recptxt += OrderNo.PadRight(11) + dt.PadRight(11) + time.PadRight(10) + "\n";
                        // For POS type "0", the labels shorten to "UID" and "Stw"; other types
                        // print only the cashier.
                        if (postype == "0")
                            recptxt += "UID: " + uid.PadRight(12) + "Stw: " + Steward.PadRight(10) + "\n";
                        else
                            recptxt += "Cashier  : " + uid.PadRight(12) + "\n";
                        if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                        if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "--------------------------------\n";


                        recptxt += "Item Name                     Qty\n";
                        recptxt += "--------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (KitPrint == itemKit[i].ToString())
                            {
                                if (itemname[i].ToString().Length > 30)
                                {
                                    // A long name prints 30 characters plus a 5-wide quantity, 35
                                    // columns in all; short names use the same 30 + 5 layout.
                                    recptxt += itemname[i].ToString().Substring(0, 30) + itemqty[i].ToString().PadLeft(5) + "\n";
                                   
                                    recptxt += itemname[i].ToString().Substring(31).PadRight(40) + "\n";
                                 
                                }
                                else
                                  recptxt += itemname[i].ToString().PadRight(30) + itemqty[i].ToString().PadLeft(5) + "\n";
                                // A padded remark line is 5 + 28 = 33 characters.
                                if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(28) + "\n";
                            }
                        }

                        recptxt += "--------------------------------\n";
                        for (int j = 0; j <= lineafter; j++)
                        {
                            recptxt += "\n";
                        }
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        notifWriter.Write(recptxt.ToCharArray());
                        notifWriter.Write((byte)66); // cut paper
                        notifWriter.Write((byte)3); // no of strip    
                        notifWriter.Flush();
                    }
                    if (!ShowFlag)
                    {
                        // Resolves the description of the table's group, for this table and POS;
                        // the last row wins. That description is then matched against the
                        // printer's Tbl column.
                        string tableGroup = "";
                        DataSet dsg = new DataSet();
                        SqlDataAdapter dag = new SqlDataAdapter("select Description from POS_Online_mst where Flag='TG' and ID in(select Table_Group from POS_Table_Mst where Table_No=@tbl and POSID=@poscode)", global.conn);
                        dag.SelectCommand.Parameters.AddWithValue("@tbl", tbl ?? "");
                        // The POS code is resolved from the POS name and the current property, not
                        // taken from the caller.
                        dag.SelectCommand.Parameters.AddWithValue("@poscode", global.getPosCode(posName, global.objmain.getPropertyID()));
                        // With no group row, tableGroup stays "", and only printer rows whose Tbl
                        // is "" match below.
                        dag.Fill(dsg, "tbl");
                        foreach (DataRow dr in dsg.Tables[0].Rows)
                        {
                            tableGroup = dr["Description"].ToString();
                        }
                        // Table printers use flag 'T' and must match the kitchen, machine, POS and
                        // table group together.
                        SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='T' and KIT_CODE=@kitcode and MachineName=@machine and POS_COde=@poscode and Tbl=@tablegroup", global.conn);
                        dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                        dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        // getPosCode is called again with the same arguments for this query, one
                        // more lookup per kitchen.
                        dap.SelectCommand.Parameters.AddWithValue("@poscode", global.getPosCode(posName, global.objmain.getPropertyID()));
                        dap.SelectCommand.Parameters.AddWithValue("@tablegroup", tableGroup);
                        DataSet dspr = new DataSet();
                        dap.Fill(dspr);
                        foreach (DataRow drpr in dspr.Tables[0].Rows)
                        {
                            Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                        }
                    }
                    else
                    {
                        // Receives one kitchen's text per call, and no dialog opens here.
                        global.objmain.Set_ReturnValue(recptxt);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }


        /// <summary>
        /// Per-kitchen ticket without wrapping of long names, sent to table printers. In preview
        /// mode a frmShowBill dialog opens for each kitchen, and each dialog blocks until it is
        /// closed.
        /// </summary>
        private Boolean TableFormat(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, ArrayList itemKit, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype)
        {
            try
            {
                ArrayList KitCodes = new ArrayList();
                foreach (string s in itemKit)
                {
                    if (KitCodes.Contains(s))
                    {

                    }
                    else
                    {
                        // Kitchens are kept once each, in first-seen order.
                        KitCodes.Add(s);
                    }
                }

                string recptxt = "";
                foreach (string KitPrint in KitCodes)
                {
                    // Reset per kitchen, so each dialog or printer job shows only that kitchen.
                    recptxt = "";
                    MemoryStream notifDetails = new MemoryStream();
                    using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                    {
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                        // Plain banners, without the control prefix that KitchenFormat1 and
                        // KitchenFormat2 put before theirs.
                        if (OrderFlag == "C")
                        {
                            recptxt += "*************VOID**************\n";
                        }
                        if (OrderFlag == "M")
                        {
                            recptxt += "**********MODIFIED***********\n";
                        }
                        if (OrderFlag == "R")
                        {
                            recptxt += "********RUNNING TABLE*******\n";
                        }
                        if (OrderFlag == "O")
                        {
                            recptxt += "***********REPRINT**********\n";
                        }


                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "POS : " + posName + "\n";
                        recptxt += "Department : " + KitPrint + "\n";
                        if (postype == "0")
                            recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Order No   Date       Time      \n";
                        // 11 + 11 + 10 = 32 characters per row.
                        recptxt += OrderNo.PadRight(11) + dt.PadRight(11) + time.PadRight(10) + "\n";
                        if (postype == "0")
                            recptxt += "UID: " + uid.PadRight(12) + "Stw: " + Steward.PadRight(10) + "\n";
                        else
                            recptxt += "Cashier  : " + uid.PadRight(12) + "\n";
                        if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                        if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "--------------------------------\n";


                        recptxt += "Item Name                     Qty\n";
                        recptxt += "--------------------------------\n";
                        for (int i = 0; i <= itemname.Count - 1; i++)
                        {
                            if (KitPrint == itemKit[i].ToString())
                            {
                                // No wrapping: a name longer than 30 characters pushes the
                                // quantity right. For example, a 33-character name plus a 3-wide
                                // quantity makes a 36-character line.
                                recptxt += itemname[i].ToString().PadRight(30) + itemqty[i].ToString().PadLeft(3) + "\n";
                                if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(28) + "\n";
                            }
                        }

                        recptxt += "--------------------------------\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += "\n";
                        recptxt += (Convert.ToChar(27).ToString()) + "i";
                        notifWriter.Write(recptxt.ToCharArray());
                        notifWriter.Write((byte)66); // cut paper
                        notifWriter.Write((byte)3); // no of strip    
                        notifWriter.Flush();
                    }
                    if (!ShowFlag)
                    {
                        // Here the kitchen code is compared with the printer row's KIT_CODE, and the POS
                        // with POSID through the POS description.
                        SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='T' and Tbl=@tbl and POSID=(Select POSID from POS_Pos_mst where pos_desc=@posname) and KIT_CODE=@kitcode and MachineName=@machine", global.conn);
                        // Tbl is matched against the table number itself here, whereas
                        // KitchenFormat2 matches it against the table group's description.
                        dap.SelectCommand.Parameters.AddWithValue("@tbl", tbl ?? "");
                        dap.SelectCommand.Parameters.AddWithValue("@posname", posName ?? "");
                        dap.SelectCommand.Parameters.AddWithValue("@kitcode", findkitcode(KitPrint));
                        dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                        DataSet dspr = new DataSet();
                        dap.Fill(dspr);
                        foreach (DataRow drpr in dspr.Tables[0].Rows)
                        {
                            Print(drpr["Printer"].ToString(), notifDetails.ToArray());

                        }
                    }
                    else
                    {
                        global.objmain.Set_ReturnValue(recptxt);
                        frmShowBill objOrder = new frmShowBill();
                        objOrder.ShowDialog();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
        /// <summary>
        /// Free-of-charge slip: all items go on one ticket, with no kitchen split, and a signature
        /// line. It prints on the 'B' printers of this machine or opens the bill preview dialog.
        /// </summary>
        private Boolean OrderFormatComp(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, string orderRemark, ArrayList itemremark)
        {
            try
            {
                string recptxt = "";
                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    // These chars go into the stream ahead of the text written later, so they
                    // reach the printer first.
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'@');
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'3');
                    // A raw byte, written as a parameter of the preceding sequence; it is not part
                    // of the text.
                    notifWriter.Write((byte)24);

                    // The text starts with the same 27, 64 pair that was written raw above, so the
                    // stream carries that pair twice: once before the raw byte and once at the
                    // start of the text.
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                    // The banner is fixed, because no OrderFlag is passed to this format.
                    recptxt += "***************NC****************\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "POS : " + posName + "\n";
                    if(postype == "0")
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Date          Time     \n";
                    // 14 + 9 = 23 characters for the date and time row.
                    recptxt += dt.PadRight(14) + time.PadRight(9) + "\n";
                    if (postype == "0")
                        recptxt += "Cashier  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        recptxt += "Cashier  : " + uid.PadRight(12) + "\n";
                    // PrintOrderconsol passes the Comp_Guest value in this slot, so the guest
                    // shows on this line.
                    if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "------------------------------------------\n";
                    recptxt += "Item Name                              Qty\n";
                    recptxt += "------------------------------------------\n";
                    // Every item goes on one slip, with no kitchen filter, and item remarks are
                    // not printed in this format.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {

                        // Names are padded to 36 but never cut, so a longer name pushes the
                        // quantity to the right.
                        recptxt += itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                    }

                    recptxt += "------------------------------------------\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "                    Auth. Signatature\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + "i";
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip    
                    notifWriter.Flush();
                }
                if (!ShowFlag)
                {
                    // The slip goes to every 'B' printer row of this machine, with no kitchen or
                    // POS filter.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='B' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(recptxt);
                    frmShowBill objOrder = new frmShowBill();
                    // One dialog for the whole slip, opened after the text has been handed to
                    // Set_ReturnValue.
                    objOrder.ShowDialog();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
        /// <summary>
        /// Single order slip, about 32 columns wide, sent to every 'O' printer of this machine. The
        /// items are not split by kitchen.
        /// </summary>
        private Boolean OrderFormat2(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype)
        {
            try
            {
                string recptxt = "";
                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'@');
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'3');
                    notifWriter.Write((byte)24);

                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                    // At most one banner matches OrderFlag, and these banners carry no control
                    // prefix.
                    if (OrderFlag == "C")
                    {
                        recptxt += "*************VOID**************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        recptxt += "**********MODIFIED***********\n";
                    }
                    if (OrderFlag == "R")
                    {
                        recptxt += "********RUNNING TABLE*******\n";
                    }
                    if (OrderFlag == "O")
                    {
                        recptxt += "***********REPRINT**********\n";
                    }


                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "POS : " + posName + "\n";
                    if (postype == "0")
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Order No  Date        Time      \n";
                    // 10 + 12 + 10 = 32 characters per row.
                    recptxt += OrderNo.PadRight(10) + dt.PadRight(12) + time.PadRight(10) + "\n";
                    // On POS type "0" this line is 5 + 12 + 5 + 11 = 33 characters when both names
                    // fit their padding.
                    if (postype == "0")
                        recptxt += "UID: " + uid.PadRight(12) + "Stw: " + Steward.PadRight(11) + "\n";
                    else
                        recptxt += "Cashier  : " + uid.PadRight(12) + "\n";
                    if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                    if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "--------------------------------\n";


                    // The heading is one character narrower than the 30 + 3 item row below.
                    recptxt += "Item Name                   Qty\n";
                    recptxt += "--------------------------------\n";
                    // All items go on one slip, with no kitchen filter and no wrapping of long
                    // names.
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        recptxt += itemname[i].ToString().PadRight(30) + itemqty[i].ToString().PadLeft(3) + "\n";
                        if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(28) + "\n";
                    }

                    recptxt += "--------------------------------\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + "i";
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip    
                    notifWriter.Flush();
                }
                if (!ShowFlag)
                {
                    // Every 'O' printer row for this machine receives the same bytes.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(recptxt);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }

        /// <summary>
        /// Single order slip with a 29 + 3 item row. The header row pads to 19/14/9, so it is wider
        /// than the heading above it.
        /// </summary>
        private Boolean OrderFormat7(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype)
        {
            try
            {
                string recptxt = "";
                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'@');
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'3');
                    notifWriter.Write((byte)24);
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                    if (OrderFlag == "C")
                    {
                        recptxt += "**********VOID**************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        recptxt += "***********MODIFIED*************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        recptxt += "***********RUNNING TABLE**********\n";
                    }
                    if (OrderFlag == "O")
                    {
                        recptxt += "***********REPRINT***********\n";
                    }

                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "POS : " + posName + "\n";
                    if (postype == "0")
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Order No   Date       Time     \n";
                    recptxt += OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // On POS type "0" the cashier line is 9 + 8 + 8 + 8 = 33 characters.
                    if (postype == "0")
                        recptxt += "Cashier: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                    else
                        recptxt += "Cashier: " + uid.PadRight(12) + "\n";
                    if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                    if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "---------------------------------\n";
                    // This is the same wide heading that OrderFormat1 uses, while the rules here
                    // are shorter and each item row is 29 + 3 = 32 characters.
                    recptxt += "Item Name                              Qty\n";
                    recptxt += "---------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        // No wrapping: a long name pushes the quantity to the right.
                        recptxt += itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                        // A padded remark line is 5 + 32 = 37 characters.
                        if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(32) + "\n";
                    }

                    recptxt += "---------------------------------\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + "i";
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip 
                    notifWriter.Flush();
                }
                if (!ShowFlag)
                {
                    // The slip goes to every 'O' printer row of this machine.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(recptxt);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }


        /// <summary>
        /// Like OrderFormat7, but the blank feed after the items comes from lineafter (lineafter +
        /// 1 lines) instead of a fixed four.
        /// </summary>
        private Boolean OrderFormat4(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype, int lineafter)
        {
            try
            {
                string recptxt = "";
                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'@');
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'3');
                    notifWriter.Write((byte)24);
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                    if (OrderFlag == "C")
                    {
                        recptxt += "**********VOID**************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        recptxt += "***********MODIFIED*************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        recptxt += "***********RUNNING TABLE**********\n";
                    }
                    if (OrderFlag == "O")
                    {
                        recptxt += "***********REPRINT***********\n";
                    }

                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "POS : " + posName + "\n";
                    if (postype == "0")
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Order No   Date       Time     \n";
                    // The same 19, 14 and 9 header widths as in OrderFormat7, 42 characters in
                    // all.
                    recptxt += OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    if (postype == "0")
                        recptxt += "Cashier: " + uid.PadRight(8) + "Server: " + Steward.PadRight(8) + "\n";
                    else
                        recptxt += "Cashier: " + uid.PadRight(12) + "\n";
                    if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                    if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "---------------------------------\n";
                    recptxt += "Item Name                              Qty\n";
                    recptxt += "---------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {
                        recptxt += itemname[i].ToString().PadRight(29) + itemqty[i].ToString().PadLeft(3) + "\n";
                        if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(32) + "\n";
                    }

                    recptxt += "---------------------------------\n";
                    // For example, an Order_After of 0 gives one blank line, and 3 gives four, the
                    // same as the fixed feed of OrderFormat7.
                    for (int i = 0; i <= lineafter; i++)
                    {
                        recptxt += "\n";
                    }
                    recptxt += (Convert.ToChar(27).ToString()) + "i";
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip 
                    notifWriter.Flush();
                }
                if (!ShowFlag)
                {
                    // The slip goes to every 'O' printer row of this machine, as in the other
                    // order slips.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(recptxt);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
        /// <summary>
        /// Wide single order slip, 42 columns, sent to 'O' printers. Long names are not wrapped.
        /// </summary>
        private Boolean OrderFormat1(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark, string comptype)
        {
            try
            {
                string recptxt = "";
                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'@');
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'3');
                    notifWriter.Write((byte)24);
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());
                    
                    if (OrderFlag == "C")
                    {
                        recptxt += "******************VOID*******************\n";
                    }
                    if (OrderFlag == "M")
                    {
                        
                        recptxt += "***************MODIFIED****************\n";
                    }
                    if (OrderFlag == "R")
                    {
                        
                        recptxt += "*************RUNNING TABLE************\n";
                    }
                    if (OrderFlag == "O")
                    {
                         
                        recptxt += "****************REPRINT***************\n";
                    }


                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Outlet : " + posName + "\n";
                    if (postype == "0")
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString())+"KOT No           Date          Time     \n";

                    // 19 + 14 + 9 = 42 characters, the full body width.
                    recptxt += OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    // On POS type "0" this line is 11 + 12 + 9 + 10 = 42 characters when both
                    // names fit their padding.
                    if (postype == "0")
                        recptxt += "Cashier  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        recptxt += "Cashier  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                    if (comptype != "") recptxt += "NC Guest: " + comptype.ToString() + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "------------------------------------------\n";
                    recptxt += "Item Name                              Qty\n";
                    recptxt += "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {

                        // 36 + 5 = 41 columns; a name longer than 36 characters pushes the
                        // quantity past that width.
                        recptxt += itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        // A padded remark line is 5 + 37 = 42 characters.
                        if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(37) + "\n";

                    }
                    recptxt += "------------------------------------------\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + "i";
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip    
                    notifWriter.Flush();
                }
                if (!ShowFlag)
                {
                    // The slip goes to every 'O' printer row of this machine.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(recptxt);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }

        /// <summary>
        /// Wide bill-correction slip. OrderNo carries the bill number here, and the OrderFlag and
        /// comptype banners do not apply.
        /// </summary>
        private Boolean OrderFormat1Bill(string posName, string OrderNo, string dt, string time, string uid, ArrayList itemcode, ArrayList itemname, ArrayList itemRate, ArrayList itemqty, Boolean ShowFlag, string Steward, string postype, string tbl, string OrderFlag, string orderRemark, ArrayList itemremark)
        {
            try
            {
                string recptxt = "";
                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'@');
                    notifWriter.Write((char)'\x1B');
                    notifWriter.Write((char)'3');
                    notifWriter.Write((byte)24);
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(64).ToString());
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(97).ToString()) + (Convert.ToChar(1).ToString());

                    // OrderFlag is not consulted, so this banner is always printed.
                    recptxt += "*************Bill Modify**************\n"; 
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Outlet : " + posName + "\n";
                    if (postype == "0")
                        recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(16).ToString()) + "Table : " + tbl + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "Bill No           Date          Time     \n";

                    // The bill number fills the 19-wide first column under the "Bill No" heading.
                    recptxt += OrderNo.PadRight(19) + dt.PadRight(14) + time.PadRight(9) + "\n";
                    if (postype == "0")
                        recptxt += "Cashier  : " + uid.PadRight(12) + "Server : " + Steward.PadRight(10) + "\n";
                    else
                        recptxt += "Cashier  : " + uid.PadRight(12) + "\n";

                    if (orderRemark != "") recptxt += "Remark  : " + orderRemark.ToString() + "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + (Convert.ToChar(33).ToString()) + (Convert.ToChar(8).ToString()) + "------------------------------------------\n";
                    recptxt += "Item Name                              Qty\n";
                    recptxt += "------------------------------------------\n";
                    for (int i = 0; i <= itemname.Count - 1; i++)
                    {

                        // The same 36 + 5 row as in OrderFormat1, with no wrapping of long names.
                        recptxt += itemname[i].ToString().PadRight(36) + itemqty[i].ToString().PadLeft(5) + "\n";
                        if (itemremark[i].ToString() != "") recptxt += "   ##" + itemremark[i].ToString().PadRight(37) + "\n";

                    }
                    recptxt += "------------------------------------------\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += "\n";
                    recptxt += (Convert.ToChar(27).ToString()) + "i";
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip    
                    notifWriter.Flush();
                }
                if (!ShowFlag)
                {
                    // The slip goes to the same 'O' printer rows as the order slips.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='O' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    global.objmain.Set_ReturnValue(recptxt);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return false;
            }
        }
    }
}
