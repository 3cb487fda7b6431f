using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Shows one stock transfer (TRN_TYPE 'ST') as sent by the store the inventory ledger names
    /// in cbofromstore, with the reference number in txtRefno.
    /// </summary>
    public partial class frmTransferinternal : frmMaterialReceiptNote
    {
        public frmTransferinternal()
        {
            InitializeComponent();
        }

        public ComboBox cbofromstore
        {
            get { return cboStore; }
        }

        public TextBox txtRefno
        {
            get { return txtRefNo; }
        }

        protected override string TrnType
        {
            get { return "ST"; }
        }
    }
}
