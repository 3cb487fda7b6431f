using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// The point of sale's view of the session: the connection and the objmain that the main
    /// menu set up, the values the POS screens hand to each other, and the shared helpers.
    /// </summary>
    public static partial class global
    {
        public static Main.objmain objmain = new Main.objmain();
        public static SqlConnection conn { get { return Main.globalclass.conn; } }
        public static string g_strCurrentUID = "";
        public static string g_strcomptype = "";
        public static string returnval = "";
        public static bool bolmsgyesno, acttablestartup, bolTaxEdit, boldirectinv, bolfolink;
        public static double discpercentage;
        public static DataTable dtsettglobal, globaldttaxes;
        public static ArrayList itemcodecombo = new ArrayList(), itemNamecombo = new ArrayList(), itemqtycombo = new ArrayList();

        /// <summary>POS_Config.Stock_Online: post the stock of a sale at once.</summary>
        public static bool StockOnline { get { return ConfigFlag("Stock_Online"); } }

        /// <summary>POS_Config.Report_Date: reports of non-admins are held to one day.</summary>
        public static bool ReportDateLock { get { return ConfigFlag("Report_Date"); } }

        /// <summary>The tax structure of the current outlet's packing charge (POS_POS_MST.PACK_CHG).</summary>
        public static int packingtaxid { get { return OutletNumber("PACK_CHG"); } }

        /// <summary>The tax structure of the current outlet's delivery charge (POS_POS_MST.DEL_CHG).</summary>
        public static int deliverytaxid { get { return OutletNumber("DEL_CHG"); } }

        static bool ConfigFlag(string column)
        {
            DataTable t = Main.objmain.Query("select " + column + " from POS_Config");
            return t.Rows.Count > 0 && t.Rows[0][0].ToString() != "" && Convert.ToBoolean(t.Rows[0][0]);
        }

        static int OutletNumber(string column)
        {
            DataTable t = Main.objmain.Query("select " + column + " from POS_POS_MST where ID=@p0", objmain.Get_strPosCode());
            return t.Rows.Count > 0 && t.Rows[0][0].ToString() != "" ? Convert.ToInt32(t.Rows[0][0]) : 0;
        }

        /// <summary>Opens the shared connection again when it was closed or broken.</summary>
        public static void ConnectionOpen()
        {
            if (conn.State == ConnectionState.Broken) conn.Close();
            if (conn.State == ConnectionState.Closed) conn.Open();
        }

        public static DataSet GetDataset(string sql, string table)
        {
            return Main.globalclass.GetDataset(sql, table);
        }

        public static string GenNextNumber(string no)
        {
            return Main.globalclass.GenNextNumber(no);
        }

        /// <summary>Writes an error into POS_Error_Detail with this machine's address and the time.</summary>
        public static void InsertErrorLog(string where, string message)
        {
            using (SqlCommand cmd = new SqlCommand("insert into POS_Error_Detail(IPADD,DT,Remark,Error) values(@ip,@dt,@remark,@error)", conn))
            {
                cmd.Parameters.AddWithValue("@ip", objmain.Get_IPADD() ?? "");
                cmd.Parameters.AddWithValue("@dt", DateTime.Now);
                cmd.Parameters.AddWithValue("@remark", where);
                cmd.Parameters.AddWithValue("@error", message);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Writes an action into POS_Transaction_Log with this machine, the time and the user.</summary>
        public static void InsertTransactionLog(string trn, string remark, string reason, string refNo, string modi, string transType)
        {
            using (SqlCommand cmd = new SqlCommand("insert into POS_Transaction_Log(IPADD,DT,UID,TRN,Remark,Reason,Ref_No,MODI,Trans_Type) values(@ip,@dt,@uid,@trn,@remark,@reason,@refno,@modi,@type)", conn))
            {
                cmd.Parameters.AddWithValue("@ip", objmain.Get_IPADD() ?? "");
                cmd.Parameters.AddWithValue("@dt", DateTime.Now);
                cmd.Parameters.AddWithValue("@uid", objmain.GetUID() ?? "");
                cmd.Parameters.AddWithValue("@trn", trn);
                cmd.Parameters.AddWithValue("@remark", remark);
                cmd.Parameters.AddWithValue("@reason", reason);
                cmd.Parameters.AddWithValue("@refno", refNo);
                cmd.Parameters.AddWithValue("@modi", modi);
                cmd.Parameters.AddWithValue("@type", transType);
                cmd.ExecuteNonQuery();
            }
        }

        // The tables handed to the sales procedures as table-valued parameters, with the columns
        // of the SQL table types ErpDll creates, in their order.

        /// <summary>TTPOS_TMP_ITEM_Type (@tmpitem).</summary>
        public static DataTable Item()
        {
            return Table("ITEMID", typeof(int), "ITEM_QTY", typeof(double), "ITEM_RATE", typeof(double), "DISC", typeof(double),
                "TAXID", typeof(int), "Remark", typeof(string), "ACT_RATE", typeof(double), "ORD_NO", typeof(string), "SN", typeof(int),
                "DISCID", typeof(int), "BILL_NO", typeof(string), "Grp", typeof(int), "ITEM_TYP", typeof(string), "Extra1", typeof(string),
                "Extra2", typeof(string), "Extra3", typeof(string), "Comp_Type", typeof(string), "STS", typeof(string));
        }

        /// <summary>TTPOS_TMP_SUBITEM_Type (@tmpVariant).</summary>
        public static DataTable Variant()
        {
            return Table("VARIANTID", typeof(int), "ITEMID", typeof(int), "SN", typeof(int), "ITEM_RATE", typeof(double), "ORDER_NO", typeof(string));
        }

        /// <summary>TTPOS_TMP_SETT_Type (@tmpsett).</summary>
        public static DataTable Settlement()
        {
            return Table("Bill_No", typeof(string), "Tender", typeof(double), "SETT_CODE", typeof(int), "CARD_NO", typeof(string),
                "REMARK", typeof(string), "TYPE", typeof(string), "BillAmt", typeof(double), "GuestID", typeof(int), "ROOM", typeof(string));
        }

        /// <summary>TTPOS_TMP_TAX_TYPE (@tmptax).</summary>
        public static DataTable TaxTrn()
        {
            return Table("TaxCode", typeof(string), "TaxName", typeof(string), "Taxable", typeof(double), "Tax", typeof(double),
                "Tax_Per", typeof(double), "TaxType", typeof(int));
        }

        static DataTable Table(params object[] columns)
        {
            DataTable t = new DataTable();
            for (int i = 0; i < columns.Length; i += 2) t.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return t;
        }

        /// <summary>
        /// The rate without the taxes a structure includes in the price (its calcType 'I' lines),
        /// worked out as the item screens do; incExtra is "I" for such a structure, else "E".
        /// </summary>
        public static double FindRate(double rate, string taxStru, out string incExtra)
        {
            DataTable lines = Main.objmain.Query("select Factor from POS_TaxStruTrn where TaxStruID=@p0 and calcType='I'", taxStru);
            incExtra = "E";
            if (lines.Rows.Count == 0) return rate;
            incExtra = "I";
            double factor = 0, tax = 0;
            foreach (DataRow r in lines.Rows) factor += Convert.ToDouble(r["Factor"]);
            double net = Convert.ToDouble((rate * 100 / (100 + factor)).ToString("0.00"));
            foreach (DataRow r in lines.Rows) tax += Convert.ToDouble((net * Convert.ToDouble(r["Factor"]) / 100).ToString("0.00"));
            return rate - tax;
        }

        /// <summary>The outlet id (POS_POS_MST.ID) of an outlet name in a property.</summary>
        public static string getPosCode(string posName, int propertyId)
        {
            DataTable t = Main.objmain.Query("select ID from POS_POS_MST where POS_DESC=@p0 and Property_ID=@p1", posName, propertyId);
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Quantity on hand of an inventory item in a store at the end of a day: the opening
        /// balance of POS_INV_ITEM_QOH plus receipts less issues up to that day, with the receipt
        /// and issue codes of the inventory ledger.
        /// </summary>
        public static double findQOH(string itemCode, string store, DateTime asOf)
        {
            double qty = 0;
            foreach (DataRow r in Main.objmain.Query("select OP_BAL from POS_INV_ITEM_QOH where ID=@p0 and S_CODE=@p1", itemCode, store).Rows)
                if (r[0].ToString() != "") qty = Convert.ToDouble(r[0]);
            string sum = "select sum(Qty) from POS_INV_ITEM_TRN where Code=@p0 and S_CODE=@p1 and DT<=@p2 and Property_ID=@p3 and trn_type in";
            DataTable inward = Main.objmain.Query(sum + "('RE','MR','PI','SR','TR','HR','PU')", itemCode, store, asOf.ToString("yyyy/MM/dd"), objmain.Get_PropertyId());
            DataTable outward = Main.objmain.Query(sum + "('IE','PD','CO','WE','TE','SA','PR','HI','HT')", itemCode, store, asOf.ToString("yyyy/MM/dd"), objmain.Get_PropertyId());
            if (inward.Rows[0][0].ToString() != "") qty += Convert.ToDouble(inward.Rows[0][0]);
            if (outward.Rows[0][0].ToString() != "") qty -= Convert.ToDouble(outward.Rows[0][0]);
            return qty;
        }

        /// <summary>POS_UOM_MST: the unit id of a unit description.</summary>
        public static string GetUOMCode(string uomDesc)
        {
            DataTable t = Main.objmain.Query("select ID from POS_UOM_MST where UOM_DESC=@p0", uomDesc);
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
        }

        /// <summary>POS_UOM_MST: the description of a unit id.</summary>
        public static string GetUOMDesc(string uomCode)
        {
            DataTable t = Main.objmain.Query("select UOM_DESC from POS_UOM_MST where ID=@p0", uomCode);
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// A quantity in another unit, by the SQL function UOM_Conversion: the same unit keeps
        /// the quantity; otherwise the POS_CUR_Conversion row (flag 'U') from one unit to the
        /// other multiplies by To_R when From_R &lt;= To_R and divides by From_R otherwise (the
        /// last row decides; 0 when there is none). Money result: 4 decimals.
        /// </summary>
        public static double UOM_Conversion(string fromUom, string toUom, double qty)
        {
            return Convert.ToDouble(Main.objmain.Query("select isnull(dbo.UOM_Conversion(@p0,@p1,@p2),0)", fromUom, toUom, qty).Rows[0][0]);
        }

        public static void setFormLabel(Form f)
        {
            Main.objmain.setFormLabel(f);
        }

        /// <summary>
        /// Stretches a screen laid out for 1024 x 768 to the area it fills: the client area of
        /// its MDI window (below that window's buttons), else the screen.
        /// </summary>
        public static void ResizeAll(Form f)
        {
            ResizeTo(f, f);
        }

        /// <summary>Stretches a screen of the POS window to that window's client area.</summary>
        public static void ResizeAllMdipos(Form f)
        {
            if (f.MdiParent == null) { ResizeAll(f); return; }
            Size area = f.MdiParent.ClientSize;
            Main.objmain.ResizeTo(f, area.Width, area.Height);
        }

        public static void ResizeAllTouch(Form f)
        {
            ResizeAll(f);
        }

        /// <summary>
        /// Stretches controls built after the screen was stretched (the table buttons) by the
        /// same factors as their screen.
        /// </summary>
        public static void ResizeAllPanel(Panel p)
        {
            ResizeTo(p, p.FindForm());
        }

        /// <summary>
        /// Shows an outlet chooser inside the window that opens it, above that window's screens. A
        /// window of its own would lie under that modal window once a dialog has been shown, and
        /// Mono keeps it open when it closes itself while the modal window is active.
        /// </summary>
        public static void ShowChooser(Form chooser, Form window)
        {
            chooser.TopLevel = false;
            chooser.Parent = window;
            chooser.Show();
            chooser.BringToFront();
        }

        static void ResizeTo(Control c, Form screen)
        {
            MdiClient client = screen.MdiParent == null ? null : screen.MdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            SizeF area = client != null ? (SizeF)client.ClientSize : Main.objmain.ScreenArea();
            Main.objmain.ResizeTo(c, area.Width, area.Height);
        }
    }
}
