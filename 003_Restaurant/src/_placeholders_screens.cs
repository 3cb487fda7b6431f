// PLACEHOLDER (phase 0): lets the program compile until the POS screens work lands; delete when done.
using System;
using System.Windows.Forms;

namespace Restaurant
{
    public class frmBilling : Form {}
    public class frmWastageEntry : Form { public ComboBox cboStore = new ComboBox(); public TextBox txtRefNo = new TextBox(); public void fillMRN() {} }
    public class frmTransferinternal : Form { public ComboBox cbofromstore = new ComboBox(); public TextBox txtRefno = new TextBox(); public void fillMRN() {} }
    public class frmMaterialReceiptNote : Form { public ComboBox cboStore = new ComboBox(); public TextBox txtRefNo = new TextBox(); public void fillMRN() {} }
    public class frmexplorer : Form {}
}
