// PLACEHOLDER (phase 0): signatures only; the core runtime work replaces these bodies.

// Signature sketch of the missing core runtime classes, inferred from call sites.
// Bodies are placeholders; only the shapes are meant to be right.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant
{
    public static partial class global
    {
        public static Main.objmain objmain = new Main.objmain();
        public static SqlConnection conn { get { return Main.globalclass.conn; } }
        public static string g_strCurrentUID = "";
        public static string g_strcomptype = "";
        public static string returnval = "";
        public static bool bolmsgyesno, acttablestartup, bolTaxEdit, boldirectinv, bolfolink, StockOnline, ReportDateLock;
        public static int packingtaxid, deliverytaxid;
        public static double discpercentage;
        public static DataTable dtsettglobal, globaldttaxes;
        public static ArrayList itemcodecombo = new ArrayList(), itemNamecombo = new ArrayList(), itemqtycombo = new ArrayList();

        public static void ConnectionOpen() { }
        public static DataSet GetDataset(string sql, string table) { return null; }
        public static string GenNextNumber(string no) { return no; }
        public static void InsertErrorLog(string where, string message) { }
        public static void InsertTransactionLog(string action, string what, string detail1, string detail2, string module, string flag) { }
        public static DataTable Item() { return new DataTable(); }
        public static DataTable Variant() { return new DataTable(); }
        public static DataTable Settlement() { return new DataTable(); }
        public static DataTable TaxTrn() { return new DataTable(); }
        public static double FindRate(double rate, string taxStru, out string incExtra) { incExtra = ""; return rate; }
        public static string getPosCode(string posName, int propertyId) { return ""; }
        public static double findQOH(string itemCode, string store, DateTime asOf) { return 0; }
        public static string GetUOMCode(string uomDesc) { return ""; }
        public static string GetUOMDesc(string uomCode) { return ""; }
        public static double UOM_Conversion(string fromUom, string toUom, double qty) { return qty; }
        public static void setFormLabel(Form f) { }
        public static void ResizeAll(Form f) { }
        public static void ResizeAllMdipos(Form f) { }
        public static void ResizeAllTouch(Form f) { }
        public static void ResizeAllPanel(Panel p) { }
    }

}
