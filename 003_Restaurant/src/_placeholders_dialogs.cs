// PLACEHOLDER (phase 0): lets the program compile until the dialogs work lands; delete when done.
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Restaurant
{
    public delegate void GetTableNo(string t);
    public class frmmsgok : Form { public Label lblcaption = new Label(), lblmsg = new Label(); }
    public class frmmsgyesno : Form { public Label lblcaption = new Label(), lblmsg = new Label(); }
    public class frmnumkey : Form {}
    public class frmalphanumkey : Form {}
    public class frmselectNCType : Form {}
    public class frmselectDiscount : Form {}
    public class frmSelDiscount : Form {}
    public class frmSelectOpenCombo : Form { public string ItemCode, ItemName; }
    public class frmEditTaxes : Form { public DataTable dttaxdetail; }
    public class frmShowBill : Form {}
    public class frmGuestMaster : Form {}
    public class frmTableStatus : Form {}
    public class frmTableOrders : Form { public Label lblTable = new Label(); }
    public class frmSelectonTable : Form {}
    public class BillPrint
    {
        public bool PrintBill(DateTime dt, string poscode, string billNo, bool showFlag) { return true; }
    }


    internal static class NativeMethodss
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOC_INFO_1
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOC_INFO_1 di);
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);
    }
}
