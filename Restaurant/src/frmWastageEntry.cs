namespace Restaurant
{
    /// <summary>
    /// Shows one stock wastage entry (TRN_TYPE 'SW') of the store in cboStore with the reference
    /// number in txtRefNo.
    /// </summary>
    public partial class frmWastageEntry : frmMaterialReceiptNote
    {
        public frmWastageEntry()
        {
            InitializeComponent();
        }

        protected override string TrnType
        {
            get { return "SW"; }
        }
    }
}
