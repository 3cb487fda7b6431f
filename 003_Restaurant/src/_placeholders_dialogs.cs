// PLACEHOLDER (phase 0): lets the program compile until the dialogs work lands; delete when done.
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Restaurant
{
    public class BillPrint
    {
        public bool PrintBill(DateTime dt, string poscode, string billNo, bool showFlag) { return true; }
    }
}
