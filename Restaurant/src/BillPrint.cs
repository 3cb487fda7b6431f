/*
 * Builds one customer bill as printer-ready text and bytes. PrintBill first reads the outlet's
 * name, header, footer, type and feed count from POS_POS_MST. It then loads the bill row, its item
 * lines, its taxes and any NC guest, each through BillTable with the same date, outlet and bill
 * number. From these it lays out a 42-column receipt with ESC/POS control codes. Money and
 * TotalLine format every amount, and the finished bytes go either to the machine's bill printers
 * or to a preview dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Prints a bill the way OrderPrint prints a KOT: the receipt is built as raw ESC/POS text
    /// from the bill tables and sent through OrderPrint.Print to every 'B' printer of this
    /// machine (POS_Printer), or shown in frmShowBill when showFlag is set.
    /// </summary>
    public class BillPrint
    {
        /// <summary>
        /// Reads the bill of the given outlet and date: the live tables when the date is the
        /// POS date, the _HIS tables otherwise, as OrderPrint does. Like OrderPrint.PrintOrder it
        /// shows an error and still returns true.
        /// </summary>
        public bool PrintBill(DateTime dt, string poscode, string billNo, bool showFlag)
        {
            try
            {
                // The suffix is empty only when dt equals the POS date exactly; any other date
                // reads the history tables in all four queries below.
                string his = global.objmain.Get_SYSDATE() == dt ? "" : "_HIS";
                string posName = "", posheader = "", posFooter = "", strposTyp = "";
                int billafter = 0;
                SqlCommand cmdtmp = new SqlCommand("Select * from POS_POS_MST where ID=@poscode", global.conn);
                cmdtmp.Parameters.AddWithValue("@poscode", poscode ?? "");
                SqlDataReader drtmp = cmdtmp.ExecuteReader();
                if (drtmp.Read())
                {
                    posName = drtmp["POS_DESC"].ToString();
                    posheader = drtmp["Header"].ToString();
                    posFooter = drtmp["Footer"].ToString();
                    strposTyp = drtmp["POS_TYP"].ToString();
                    // A missing or empty Bill_After leaves billafter at 0, because
                    // DBNull.ToString() gives "".
                    if (drtmp["Bill_After"].ToString() != "") billafter = Convert.ToInt32(drtmp["Bill_After"]);
                }
                drtmp.Dispose();
                cmdtmp.Dispose();

                DataTable bill = BillTable("select * from POS_BILL_TRN" + his + " where DT=@dt and POSID=@poscode and Bill_No=@billno", dt, poscode, billNo);
                // An unknown bill prints nothing, and the method still reports true.
                if (bill.Rows.Count == 0) return true;
                DataRow b = bill.Rows[0];
                // Item lines are found through the orders that carry this bill number, sorted by
                // order and then by serial number.
                DataTable items = BillTable("select * from POS_ITEM_TRN" + his + " where DT=@dt and POSID=@poscode and Order_No in(select Order_No from POS_ORDER_TRN" + his + " where DT=@dt and POSID=@poscode and Bill_No=@billno) order by Order_No,S_No", dt, poscode, billNo);
                DataTable taxes = BillTable("select b.TaxName,a.TAXAMT from POS_TAX_TRN" + his + " a,POS_TAXCODE b where a.TAXID=b.ID and a.DT=@dt and a.POSID=@poscode and a.Bill_No=@billno order by b.PrnOrd", dt, poscode, billNo);
                DataTable orders = BillTable("select Comp_Guest from POS_ORDER_TRN" + his + " where DT=@dt and POSID=@poscode and Bill_No=@billno and Comp_Guest<>''", dt, poscode, billNo);

                string esc = Convert.ToChar(27).ToString();
                // ESC @ resets the printer and ESC a 1 centres the text that follows.
                string recptxt = esc + "@" + esc + "a" + Convert.ToChar(1).ToString();
                if (posheader != "") recptxt += posheader.Replace("\r\n", "\n") + "\n";
                // ESC ! 16 prints the outlet name in double height; the next line's ESC ! 8
                // switches back to emphasized normal size.
                recptxt += esc + "!" + Convert.ToChar(16).ToString() + posName + "\n";
                recptxt += esc + "!" + Convert.ToChar(8).ToString() + "Bill No            Date          Time     \n";
                // The columns are 19 + 14 + 9 = 42 wide; an empty Time still pads to 9 blanks, so
                // the row keeps its width.
                recptxt += billNo.PadRight(19) + Convert.ToDateTime(b["DT"]).ToString("dd/MM/yyyy").PadRight(14) + (b["Time"].ToString() == "" ? "" : Convert.ToDateTime(b["Time"]).ToString("HH:mm:ss")).PadRight(9) + "\n";
                // Table and server appear only for outlets whose POS_TYP is "0".
                if (strposTyp == "0")
                    recptxt += "Table : " + b["Tbl"].ToString().PadRight(12) + "Server : " + b["Stw"].ToString() + "\n";
                recptxt += "Cashier  : " + b["UID"].ToString() + "\n";
                if (orders.Rows.Count > 0) recptxt += "NC Guest: " + orders.Rows[0]["Comp_Guest"].ToString() + "\n";
                recptxt += "------------------------------------------\n";
                recptxt += "Item Name             Qty    Rate   Amount\n";
                recptxt += "------------------------------------------\n";
                OrderPrint op = new OrderPrint();
                foreach (DataRow it in items.Rows)
                {
                    string name = op.finditemdesc(Convert.ToInt32(it["ItemID"]), it["Order_No"].ToString(), it["S_No"].ToString(), poscode);
                    // A combo component (ITEM_TYP 'D') prints under its combo with its quantity only.
                    if (it["Item_Typ"].ToString() == "D") name = "  **" + name;
                    // A name too long for its 20 columns gets a line of its own.
                    if (name.Length > 20)
                    {
                        recptxt += name + "\n";
                        name = "";
                    }
                    // Name, quantity, rate and amount take 20 + 6 + 8 + 8 = 42 columns. The
                    // quantity format "0.##" prints 3 as "3" and 2.5 as "2.5".
                    recptxt += name.PadRight(20) + Convert.ToDouble(it["Item_Qty"]).ToString("0.##").PadLeft(6);
                    if (it["Item_Typ"].ToString() == "D") recptxt += "\n";
                    else recptxt += Money(it["Item_Rate"]).PadLeft(8) + Money(it["Item_Amt"]).PadLeft(8) + "\n";
                }
                recptxt += "------------------------------------------\n";
                recptxt += TotalLine("Sub Total", b["SUB_TOTAL"]);
                // Discount and round-off lines are dropped when the amount formats to "0.00",
                // which includes DBNull.
                if (Money(b["DISC"]) != "0.00") recptxt += TotalLine("Discount", b["DISC"]);
                foreach (DataRow tx in taxes.Rows) recptxt += TotalLine(tx["TaxName"].ToString(), tx["TAXAMT"]);
                if (Money(b["ROUNDOFF"]) != "0.00") recptxt += TotalLine("Round Off", b["ROUNDOFF"]);
                recptxt += esc + "!" + Convert.ToChar(16).ToString() + TotalLine("Total", b["TOTAL"]);
                recptxt += esc + "!" + Convert.ToChar(8).ToString() + "------------------------------------------\n";
                if (posFooter != "") recptxt += posFooter.Replace("\r\n", "\n") + "\n";
                // The loop runs billafter + 1 times: 0 gives one blank line and 3 gives four.
                for (int j = 0; j <= billafter; j++)
                {
                    recptxt += "\n";
                }
                recptxt += esc + "i";

                MemoryStream notifDetails = new MemoryStream();
                using (BinaryWriter notifWriter = new BinaryWriter(notifDetails))
                {
                    // BinaryWriter encodes the chars as UTF-8, so ASCII text and control codes
                    // come out at one byte each.
                    notifWriter.Write(recptxt.ToCharArray());
                    notifWriter.Write((byte)66); // cut paper
                    notifWriter.Write((byte)3); // no of strip
                    notifWriter.Flush();
                }
                if (!showFlag)
                {
                    // Printers are chosen by flag 'B' and this machine's name. If no rows match,
                    // nothing is printed and the result is still true.
                    SqlDataAdapter dap = new SqlDataAdapter("select * from POS_Printer where Flag='B' and MachineName=@machine", global.conn);
                    dap.SelectCommand.Parameters.AddWithValue("@machine", global.objmain.Get_MachineName());
                    DataSet dspr = new DataSet();
                    dap.Fill(dspr);
                    foreach (DataRow drpr in dspr.Tables[0].Rows)
                    {
                        // ToArray still returns the bytes after the using block has closed the
                        // stream.
                        OrderPrint.Print(drpr["Printer"].ToString(), notifDetails.ToArray());
                    }
                }
                else
                {
                    // The full text, escape codes included, is stored through Set_ReturnValue
                    // before the modal dialog is created.
                    global.objmain.Set_ReturnValue(recptxt);
                    frmShowBill objBill = new frmShowBill();
                    objBill.ShowDialog();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
                return true;
            }
        }

        /// <summary>
        /// All three parameters are bound for every query. The date is passed as a "yyyy/MM/dd"
        /// string, and a null outlet or bill number becomes "".
        /// </summary>
        private static DataTable BillTable(string sql, DateTime dt, string poscode, string billNo)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
            da.SelectCommand.Parameters.AddWithValue("@poscode", poscode ?? "");
            da.SelectCommand.Parameters.AddWithValue("@billno", billNo ?? "");
            DataTable t = new DataTable();
            da.Fill(t);
            return t;
        }

        private static string Money(object value)
        {
            // DBNull counts as 0, so a missing amount prints "0.00"; 12.5 prints "12.50".
            return (value == DBNull.Value ? 0 : Convert.ToDouble(value)).ToString("0.00");
        }

        /// <summary>A caption and an amount across the 42-column body.</summary>
        private static string TotalLine(string caption, object amount)
        {
            // PadRight does not truncate, so a caption longer than 30 characters pushes its amount
            // past column 42. For example, "Sub Total" with 1234.5 gives 30 caption columns
            // followed by "1234.50" right-aligned in 12.
            return caption.PadRight(30) + Money(amount).PadLeft(12) + "\n";
        }
    }
}
