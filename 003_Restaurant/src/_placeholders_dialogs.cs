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
}
